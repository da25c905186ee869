using Service.Common;

namespace Serwis.Administration.Entity
{
    /// <summary>
    /// Szablon wiadomości wysyłanej po zdarzeniu (Type) danym kanałem (Channel); wiadomość SMS nie ma tematu.
    /// </summary>
    public class ClE_Template
    {
        public E_TemplateChannel Channel { get; set; }
        public E_TemplateType Type { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
