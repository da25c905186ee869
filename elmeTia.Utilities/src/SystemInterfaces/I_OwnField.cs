namespace elmeTia.SystemInterfaces.OwnField
{
    /// <summary>
    /// Own field (pole własne) of an object of the host system.
    /// </summary>
    public interface I_OwnField
    {
    }
}
