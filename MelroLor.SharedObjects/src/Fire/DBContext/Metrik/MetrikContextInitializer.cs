/*
 * Creates the database when it does not exist and otherwise leaves the existing one untouched. No
 * migration or seeding happens here.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace MelroLor.SharedObjects.Fire.DBContext.Metrik;

internal class MetrikContextInitializer : IDatabaseInitializer<CommonDbContext>
{
    public void InitializeDatabase(CommonDbContext context)
    {
        if (!context.Database.Exists())
        {
            Create(context);
        }
    }

    private static void Create(CommonDbContext context)
    {
        context.Database.Create();
    }
}
