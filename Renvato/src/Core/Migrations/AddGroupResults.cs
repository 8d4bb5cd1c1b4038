/*
 * Reshapes the table named by StringTable.abb(-1636193102). Up drops one string column and adds
 * two required string columns. Down drops the first new column and renames the second back to the
 * dropped column's name.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20230110035220_AddGroupResults")]
    public sealed partial class AddGroupResults : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The dropped column's values are discarded here and are not copied into either new
            // column.
            migrationBuilder.DropColumn(
                name: StringTable.abb(-1636193109),
                table: StringTable.abb(-1636193102));

            migrationBuilder.AddColumn<string>(
                name: StringTable.abb(-1636192838),
                table: StringTable.abb(-1636193102),
                type: StringTable.abb(-1636193161),
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: StringTable.abb(-1636192889),
                table: StringTable.abb(-1636193102),
                type: StringTable.abb(-1636193161),
                nullable: false,
                defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringTable.abb(-1636192838),
                table: StringTable.abb(-1636193102));

            // Down renames rather than re-adding, so a rollback keeps the second new column's
            // values under the old name, while the first new column's values are lost.
            migrationBuilder.RenameColumn(
                name: StringTable.abb(-1636192889),
                table: StringTable.abb(-1636193102),
                newName: StringTable.abb(-1636193109));
        }
    }
}
