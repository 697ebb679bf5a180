/*
 * Empty entity; the example program counts these per ApplicationId.
 */
namespace GALREVAN.SWarehouse.Entities;

public class StockQuant : Entity
{
}
