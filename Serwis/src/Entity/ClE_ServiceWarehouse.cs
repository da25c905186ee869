namespace Serwis.Administration.Entity
{
    /// <summary>
    /// Magazyn serwisowy: magazyn (identyfikator i nazwa) oraz znacznik magazynu domyślnego.
    /// </summary>
    public class ClE_ServiceWarehouse
    {
        public int WarehouseId { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
    }
}
