using System;
using System.IO;
using System.Linq;
using MideVo;
using Xunit;

// Each test runs on a new database file through the SQL Server stand-in in stubs/.
public class DatabaseTests : IDisposable
{
	/// <summary>
	/// "N" formats the GUID as 32 hex digits without hyphens, so the folder name is unique and
	/// holds no separators.
	/// </summary>
	private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
	private readonly SqlServerStandIn connection;

	public DatabaseTests()
	{
		Directory.CreateDirectory(this.folder);
		this.connection = new SqlServerStandIn(Path.Combine(this.folder, "live2017.db"));
		// Live2017.sql is read from the output folder, so the script has to be copied there next
		// to the test assembly.
		this.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Live2017.sql")));
	}

	public void Dispose()
	{
		this.connection.Dispose();
		// The connection is disposed first so that the database file is released before the folder
		// and everything in it are deleted.
		Directory.Delete(this.folder, true);
	}

	private void Execute(string sql)
	{
		this.connection.Open();
		var command = this.connection.CreateCommand();
		command.CommandText = sql;
		command.ExecuteNonQuery();
		this.connection.Close();
	}

	private DataClasses_Pridezo_SysafenDataContext NewContext()
	{
		return new DataClasses_Pridezo_SysafenDataContext(this.connection);
	}

	[Fact]
	public void ReadsEachOfTheThirteenTables()
	{
		string[] tables = { "Erp_InventoryBarcode", "Erp_Inventory", "Erp_WorkOrder", "Erp_WorkOrderItem", "Erp_Category", "Erp_VariantItem", "Erp_InventoryVariant", "Erp_InventoryPriceList", "Erp_InventoryAttachment", "Erp_InventoryAssortment", "Erp_InventoryAssortmentItem", "Meta_Forex", "Meta_ForexRate" };
		foreach (string table in tables)
		{
			this.Execute("INSERT INTO dbo." + table + " DEFAULT VALUES");
		}
		using (var context = this.NewContext())
		{
			Assert.Single(context.Erp_InventoryBarcodes.ToList());
			Assert.Single(context.Erp_Inventories.ToList());
			Assert.Single(context.Erp_WorkOrders.ToList());
			Assert.Single(context.Erp_WorkOrderItems.ToList());
			Assert.Single(context.Erp_Categories.ToList());
			Assert.Single(context.Erp_VariantItems.ToList());
			Assert.Single(context.Erp_InventoryVariants.ToList());
			Assert.Single(context.Erp_InventoryPriceLists.ToList());
			Assert.Single(context.Erp_InventoryAttachments.ToList());
			Assert.Single(context.Erp_InventoryAssortments.ToList());
			Assert.Single(context.Erp_InventoryAssortmentItems.ToList());
			Assert.Single(context.Meta_Forexes.ToList());
			Assert.Single(context.Meta_ForexRates.ToList());
		}
	}

	[Fact]
	public void AddsChangesAndRemovesABarcodeLinkedToItsParents()
	{
		var when = new DateTime(2026, 12, 13, 10, 30, 0);
		var uniqueId = Guid.NewGuid();
		// Every column gets a distinct value. The three parents are new objects assigned through
		// the associations, so inserting the barcode inserts them too and fills its three foreign
		// keys.
		var added = new Erp_InventoryBarcode
		{
			Erp_Inventory = new Erp_Inventory(), Erp_InventoryVariant = new Erp_InventoryVariant(), Erp_InventoryAssortment = new Erp_InventoryAssortment(),
			CurrentAccountId = 42, BarcodeType = 1, Barcode = "8690000000011", PluCode = "PLU1", UnitSetItemId = 3, Quantity = 12.5m,
			InUse = 1, InsertedAt = when, InsertedBy = 7, IsDeleted = 0, UpdatedAt = when, UpdatedBy = 8, DeletedAt = when, DeletedBy = 9, UniqueId = uniqueId,
		};
		using (var context = this.NewContext())
		{
			context.Erp_InventoryBarcodes.InsertOnSubmit(added);
			context.SubmitChanges();
		}
		// A nonzero RecId shows that the generated key was read back after the insert, for the
		// barcode and for its parent inventory.
		Assert.NotEqual(0, added.RecId);
		Assert.NotEqual(0, added.Erp_Inventory.RecId);

		using (var context = this.NewContext())
		{
			var read = context.Erp_InventoryBarcodes.First(b => b.RecId == added.RecId);
			// Arrays are compared element by element with object equality, so the types must match
			// as well as the values: 42L fails against an int column, and (byte)1 fails against
			// anything but a byte.
			Assert.Equal(
				new object[] { added.Erp_Inventory.RecId, added.Erp_InventoryVariant.RecId, added.Erp_InventoryAssortment.RecId, 42L, (byte)1, "8690000000011", "PLU1", 3, 12.5m, (byte)1, when, 7, (byte)0, when, 8, when, 9, uniqueId },
				new object[] { read.InventoryId, read.InventoryVariantId, read.InventoryAssortmentId, read.CurrentAccountId, read.BarcodeType, read.Barcode, read.PluCode, read.UnitSetItemId, read.Quantity, read.InUse, read.InsertedAt, read.InsertedBy, read.IsDeleted, read.UpdatedAt, read.UpdatedBy, read.DeletedAt, read.DeletedBy, read.UniqueId });
			// The context tracks the loaded row, so this change alone makes SubmitChanges send an
			// UPDATE.
			read.Barcode = "8690000000028";
			context.SubmitChanges();
		}

		using (var context = this.NewContext())
		{
			// Single also proves that the update did not add a second row.
			var read = context.Erp_InventoryBarcodes.Single();
			Assert.Equal("8690000000028", read.Barcode);
			context.Erp_InventoryBarcodes.DeleteOnSubmit(read);
			context.SubmitChanges();
		}

		using (var context = this.NewContext())
		{
			// Enumerating the table runs a query, so this shows that the DELETE reached the
			// database.
			Assert.Empty(context.Erp_InventoryBarcodes);
		}
	}

	[Fact]
	public void ABarcodeLoadsItsInventoryWithThatInventorysBarcodes()
	{
		var inventory = new Erp_Inventory();
		// Adding to the inventory's collection links each barcode to it, so inserting the
		// inventory alone stores both barcodes with its key.
		inventory.Erp_InventoryBarcodes.Add(new Erp_InventoryBarcode { Barcode = "A" });
		inventory.Erp_InventoryBarcodes.Add(new Erp_InventoryBarcode { Barcode = "B" });
		using (var context = this.NewContext())
		{
			context.Erp_Inventories.InsertOnSubmit(inventory);
			context.SubmitChanges();
		}

		using (var context = this.NewContext())
		{
			// In this new context, barcode.Erp_Inventory and that inventory's barcodes are loaded
			// from the database when first read. OrderBy makes the comparison independent of row
			// order.
			var barcode = context.Erp_InventoryBarcodes.First(b => b.Barcode == "B");
			Assert.Equal(inventory.RecId, barcode.Erp_Inventory.RecId);
			Assert.Equal(new[] { "A", "B" }, barcode.Erp_Inventory.Erp_InventoryBarcodes.Select(b => b.Barcode).OrderBy(b => b));
		}
	}
}
