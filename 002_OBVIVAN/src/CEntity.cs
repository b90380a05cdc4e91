/*
 * Numbers entity kinds: Business 1, PurchaseOrder 2, Supplier 3.
 */
namespace OBVIVAN {
  public class CEntity {
    public enum enEntityType {
      Business = 1,
      PurchaseOrder = 2,
      Supplier = 3
    }
  }
}
