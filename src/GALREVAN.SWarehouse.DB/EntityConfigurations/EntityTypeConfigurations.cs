/*
 * Gives every configured entity the same mapping: a table named after its class and an index on
 * ApplicationId. The empty subclasses only close the generic base over one entity type each and
 * add nothing else.
 */
using GALREVAN.SWarehouse.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALREVAN.SWarehouse.DB.EntityConfigurations;

public abstract class EntityTypeConfiguration<TEntity> : IEntityTypeConfiguration<TEntity> where TEntity : Entity
{
    public void Configure(EntityTypeBuilder<TEntity> builder)
    {
        // Uses the bare class name, so StockQuant maps to a table called StockQuant.
        builder.ToTable(typeof(TEntity).Name);
        // Non-unique index; the Entity constraint guarantees the property exists.
        builder.HasIndex(b => b.ApplicationId);
    }
}

public class StockInventoryEntityTypeConfiguration : EntityTypeConfiguration<StockInventory> { }
public class StockInventoryLineEntityTypeConfiguration : EntityTypeConfiguration<StockInventoryLine> { }
public class StockMoveEntityTypeConfiguration : EntityTypeConfiguration<StockMove> { }
public class StockMoveLineEntityTypeConfiguration : EntityTypeConfiguration<StockMoveLine> { }
public class StockPickingEntityTypeConfiguration : EntityTypeConfiguration<StockPicking> { }
public class StockOnHandEntityTypeConfiguration : EntityTypeConfiguration<StockOnHand> { }
public class StockQuantEntityTypeConfiguration : EntityTypeConfiguration<StockQuant> { }
public class StockQuantPackageEntityTypeConfiguration : EntityTypeConfiguration<StockQuantPackage> { }
