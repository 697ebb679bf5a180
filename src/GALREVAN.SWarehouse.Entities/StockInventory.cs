/*
 * Empty entity holding only the inherited Id and ApplicationId.
 */
namespace GALREVAN.SWarehouse.Entities;

public class StockInventory : Entity
{
}
