namespace Service.Common
{
    /// <summary>
    /// Zdarzenie, po którym wysyłane jest powiadomienie według szablonu wiadomości.
    /// </summary>
    public enum E_TemplateType
    {
        AcceptDeviceForService = 1,
        AcceptForRepair = 2,
        SendToExternalService = 3,
        ReceiveFromExternalService = 4,
        FinishRepair = 5,
    }
}
