using System.Data.Entity;

namespace MelroLor.SharedObjects.Fire.DBContext.Epos
{
    /// <summary>
    /// The shop's database already exists: the context creates and changes nothing in it.
    /// </summary>
    public class FirebirdInitializer : IDatabaseInitializer<EasyposContext>
    {
        public void InitializeDatabase(EasyposContext context)
        {
        }
    }
}
