/*
 * Checks the generated classes without a database. The parameterless context must take its
 * connection string from the settings. Setting a barcode's reference, or adding it to or removing
 * it from a parent's collection, must keep the reference, the parent's collection and the foreign
 * key id in agreement.
 */
using System.Data.Linq;
using MideVo;
using Xunit;

public class LinkingTests
{
	[Fact]
	public void ParameterlessContextTakesItsConnectionStringFromTheSettings()
	{
		using (var context = new DataClasses_Pridezo_SysafenDataContext())
		{
			Assert.Equal("Data Source=localhost;Initial Catalog=Live2017;Integrated Security=True", context.Connection.ConnectionString);
		}
	}

	[Fact]
	public void SettingAnInventoryKeepsBothSidesAndTheKeyInStep()
	{
		var first = new Erp_Inventory { RecId = 5 };
		var second = new Erp_Inventory { RecId = 6 };
		var barcode = new Erp_InventoryBarcode();

		barcode.Erp_Inventory = first;
		Assert.Contains(barcode, first.Erp_InventoryBarcodes);
		Assert.Equal(5, barcode.InventoryId);

		barcode.Erp_Inventory = second;
		// Reassigning the reference removes the barcode from the old parent's collection and adds
		// it to the new one.
		Assert.DoesNotContain(barcode, first.Erp_InventoryBarcodes);
		Assert.Contains(barcode, second.Erp_InventoryBarcodes);
		Assert.Equal(6, barcode.InventoryId);

		barcode.Erp_Inventory = null;
		Assert.Empty(second.Erp_InventoryBarcodes);
		Assert.Null(barcode.InventoryId);
		// Once a reference has been assigned, even to null, the key can no longer be set directly
		// and throws instead.
		Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => barcode.InventoryId = 7);
	}

	[Fact]
	public void AddingToAndRemovingFromAParentsBarcodesSetsAndClearsTheReference()
	{
		var assortment = new Erp_InventoryAssortment { RecId = 3 };
		var variant = new Erp_InventoryVariant { RecId = 4 };
		var barcode = new Erp_InventoryBarcode();

		assortment.Erp_InventoryBarcodes.Add(barcode);
		variant.Erp_InventoryBarcodes.Add(barcode);
		Assert.Same(assortment, barcode.Erp_InventoryAssortment);
		Assert.Equal(3, barcode.InventoryAssortmentId);
		Assert.Same(variant, barcode.Erp_InventoryVariant);
		Assert.Equal(4, barcode.InventoryVariantId);

		// Removing the barcode from one parent clears only that link and its id; the assortment
		// link stays.
		variant.Erp_InventoryBarcodes.Remove(barcode);
		Assert.Null(barcode.Erp_InventoryVariant);
		Assert.Null(barcode.InventoryVariantId);
		Assert.Same(assortment, barcode.Erp_InventoryAssortment);
	}
}
