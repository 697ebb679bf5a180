/*
 * Empty entity whose table name the attribute fixes as ProductPackaging.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SWarehouse.Entities;

[Table("ProductPackaging")]
public class ProductPackaging : Entity
{
}
