/*
 * Base for mapped entities: an integer key plus an ApplicationId.
 */
namespace GALREVAN.SWarehouse.Entities;

public abstract class Entity
{
    public int Id { get; set; }
    public int ApplicationId { get; set; }
}
