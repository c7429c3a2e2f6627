-- The Live2017 tables that DataClasses_Pridezo_Sysafen.cs maps, in plain T-SQL.
CREATE TABLE dbo.Erp_Inventory (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_InventoryVariant (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_InventoryAssortment (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_WorkOrder (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_WorkOrderItem (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_Category (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_VariantItem (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_InventoryPriceList (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_InventoryAttachment (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_InventoryAssortmentItem (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Meta_Forex (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Meta_ForexRate (RecId bigint IDENTITY PRIMARY KEY);
CREATE TABLE dbo.Erp_InventoryBarcode (
	RecId bigint IDENTITY PRIMARY KEY,
	InventoryId bigint,
	InventoryVariantId bigint,
	InventoryAssortmentId bigint,
	CurrentAccountId bigint,
	BarcodeType tinyint,
	Barcode nvarchar(100),
	PluCode nvarchar(25),
	UnitSetItemId int,
	Quantity decimal(28,8),
	InUse tinyint,
	InsertedAt datetime,
	InsertedBy int,
	IsDeleted tinyint,
	UpdatedAt datetime,
	UpdatedBy int,
	DeletedAt datetime,
	DeletedBy int,
	UniqueId uniqueidentifier
);
