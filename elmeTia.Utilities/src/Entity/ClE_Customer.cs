namespace elmeTia.Customer.Entity
{
    /// <summary>
    /// Customer of the customer module; documents only name it (payer and recipient).
    /// </summary>
    public class ClE_Customer
    {
    }

    /// <summary>
    /// Address of a customer as it was when a document was issued; documents only name it.
    /// </summary>
    public class ClE_AddresHistory
    {
    }
}
