/*
 * Adds one required string column to the table named by StringTable.abb(-1636193102) on upgrade,
 * and drops that column again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20230114231902_AddCustomName")]
    public sealed class AddCustomName : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the empty-string default gives every existing row a
            // value for it.
            migrationBuilder.AddColumn<string>(
                name: StringTable.abb(-1636192879),
                table: StringTable.abb(-1636193102),
                type: StringTable.abb(-1636193161),
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringTable.abb(-1636192879),
                table: StringTable.abb(-1636193102));
        }
    }
}
