namespace Service.Common
{
    /// <summary>
    /// Kanał powiadomienia: szablony wiadomości są przechowywane osobno dla każdego kanału.
    /// </summary>
    public enum E_TemplateChannel
    {
        Mail = 1,
        SMS = 2,
    }
}
