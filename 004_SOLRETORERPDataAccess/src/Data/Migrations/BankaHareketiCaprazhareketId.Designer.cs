namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class BankaHareketiCaprazhareketId : IMigrationMetadata
    {
        private readonly ResourceManager Resources= new ResourceManager(typeof(BankaHareketiCaprazhareketId));
        
        string IMigrationMetadata.Id
        {
            get { return "201804071004087_BankaHareketiCaprazhareketId"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
