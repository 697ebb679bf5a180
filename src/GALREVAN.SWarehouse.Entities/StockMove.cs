/*
 * Empty entity; its table still exists after rolling back to addEntities.
 */
namespace GALREVAN.SWarehouse.Entities;

public class StockMove : Entity
{
}
