// Adds an inventory with one barcode for each argument after the database file, then reads them back.
// Usage: Barcodes.exe live2017.db 8690000000011 8690000000028
using System;
using System.IO;
using System.Linq;
using MideVo;

class Program
{
	static void Main(string[] args)
	{
		// Checked before anything opens the database, because opening it creates the file; only a
		// missing file gets the schema from Live2017.sql.
		bool isNew = !File.Exists(args[0]);
		using (var connection = new SqlServerStandIn(args[0]))
		{
			if (isNew)
			{
				connection.Open();
				var create = connection.CreateCommand();
				create.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Live2017.sql"));
				create.ExecuteNonQuery();
				connection.Close();
			}

			var inventory = new Erp_Inventory();
			using (var context = new DataClasses_Pridezo_SysafenDataContext(connection))
			{
				// Every argument after the database path becomes one barcode; with none, an
				// inventory with no barcodes is stored and nothing is printed.
				foreach (string code in args.Skip(1))
				{
					inventory.Erp_InventoryBarcodes.Add(new Erp_InventoryBarcode { Barcode = code });
				}
				context.Erp_Inventories.InsertOnSubmit(inventory);
				// Inserts the inventory and then its barcodes, and fills inventory.RecId, which
				// the query below filters on.
				context.SubmitChanges();
			}

			// A second context, so the barcodes and their inventory are read from the database
			// rather than from the objects the first context tracked.
			using (var context = new DataClasses_Pridezo_SysafenDataContext(connection))
			{
				foreach (var barcode in context.Erp_InventoryBarcodes.Where(b => b.InventoryId == inventory.RecId))
				{
					Console.WriteLine("{0}\tRecId {1}\tinventory {2}", barcode.Barcode, barcode.RecId, barcode.Erp_Inventory.RecId);
				}
			}
		}
	}
}
