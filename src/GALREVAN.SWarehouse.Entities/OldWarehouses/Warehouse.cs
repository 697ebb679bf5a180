/*
 * Empty entity; the tests read these back through DataContext.Warehouses.
 */
namespace GALREVAN.SWarehouse.Entities.OldWarehouses;

public class Warehouse : Entity
{
}
