using System.Collections.Generic;

namespace Serwis.Administration.Utility
{
    /// <summary>
    /// Bramka SMS obsługiwana przez program (pozycja listy wyboru bramki) wraz z polami ustawień,
    /// których używa: każda bramka loguje się loginem i hasłem, pozostałe pola zależą od bramki.
    /// </summary>
    public class SMSGateHelper
    {
        /// <summary>
        /// Nazwa bramki, zapisywana w ustawieniach.
        /// </summary>
        public string SMSGate { get; set; }

        /// <summary>
        /// Bramka pozwala wybrać metodę wysyłania (Standard lub Express).
        /// </summary>
        public bool UsesSendingMethod { get; set; }

        /// <summary>
        /// Bramka wysyła wiadomości pod zatwierdzoną nazwą nadawcy.
        /// </summary>
        public bool UsesSenderName { get; set; }

        /// <summary>
        /// Lista bramek obsługiwanych przez program.
        /// </summary>
        public static List<SMSGateHelper> GateList()
        {
            return new List<SMSGateHelper>
            {
                new SMSGateHelper { SMSGate = "SMSAPI", UsesSenderName = true },
                new SMSGateHelper { SMSGate = "SerwerSMS", UsesSendingMethod = true, UsesSenderName = true },
            };
        }
    }
}
