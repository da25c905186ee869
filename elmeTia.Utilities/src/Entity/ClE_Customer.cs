namespace elmeTia.Customer.Entity
{
    /// <summary>
    /// Customer of the customer module; the document part only names it (payer and recipient).
    /// </summary>
    public class ClE_Customer
    {
    }

    /// <summary>
    /// Address of a customer as it was when a document was issued; the document part only
    /// names it.
    /// </summary>
    public class ClE_AddresHistory
    {
    }
}
