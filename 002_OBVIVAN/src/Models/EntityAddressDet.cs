/*
 * Links an entity, given by type and id, to an address under one address type.
 */
namespace OBVIVAN.Models
{
    public class EntityAddressDet
    {
        public int EntityTypeID { get; set; }
        public int AddressTypeID { get; set; }
        public int EntityID { get; set; }
        public int AddressID { get; set; }
    }
}
