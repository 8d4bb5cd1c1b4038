using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    public sealed partial class AddStore
    {
        /// <summary>
        /// Creates the store table as StoreConfiguration maps it: one string key column.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: StringTable.abb(-1636192646),
                columns: table => new
                {
                    c0 = table.Column<string>(name: StringTable.abb(-1636192672), type: StringTable.abb(-1636193161), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_" + StringTable.abb(-1636192646), x => x.c0);
                });
        }
    }
}
