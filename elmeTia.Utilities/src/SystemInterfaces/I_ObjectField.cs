namespace elmeTia.SystemInterfaces.ObjectField
{
    /// <summary>
    /// The fields of one object of the host system, such as a document line.
    /// </summary>
    public interface I_ObjectField
    {
    }

    /// <summary>
    /// The fields of the host object it is created over; it keeps that object and does not
    /// release it (the owner of the object does).
    /// </summary>
    public class Cl_ObjectFields<T> : I_ObjectField
    {
        private readonly T vrcObject;

        public Cl_ObjectFields(T vrpObject)
        {
            vrcObject = vrpObject;
        }
    }
}
