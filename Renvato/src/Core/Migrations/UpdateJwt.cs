/*
 * Reshapes the table named by StringTable.abb(-1636193193), which ConfigureAccount maps. Up drops
 * one string column and adds two required string columns. Down drops the first new column and
 * renames the second to the dropped column's name.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20221030223425_UpdateJwt")]
    public sealed partial class UpdateJwt : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The dropped column's values are not carried over into either new column.
            migrationBuilder.DropColumn(
                name: StringTable.abb(-1636193208),
                table: StringTable.abb(-1636193193));

            migrationBuilder.AddColumn<string>(
                name: StringTable.abb(-1636193135),
                table: StringTable.abb(-1636193193),
                type: StringTable.abb(-1636193161),
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: StringTable.abb(-1636192917),
                table: StringTable.abb(-1636193193),
                type: StringTable.abb(-1636193161),
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringTable.abb(-1636193135),
                table: StringTable.abb(-1636193193));

            // Renaming instead of re-adding means a rollback keeps the second new column's values
            // under the old name.
            migrationBuilder.RenameColumn(
                name: StringTable.abb(-1636192917),
                table: StringTable.abb(-1636193193),
                newName: StringTable.abb(-1636193208));
        }
    }
}
