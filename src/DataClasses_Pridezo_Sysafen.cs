/*
 * Maps a SQL Server database to .NET objects through LINQ to SQL attribute mapping. A DataContext
 * exposes a queryable table for each entity class, and the shared AttributeMappingSource reads the
 * column and association attributes on those classes. Each barcode row holds three optional
 * foreign keys, and each key is paired with an EntityRef to a parent (inventory, variant or
 * assortment) that keeps an EntitySet of its barcodes. The reference setters and the parents'
 * attach/detach callbacks call each other so that the reference, the parent's collection and the
 * raw key column stay in step. The mapped setters raise PropertyChanging before a real change and
 * PropertyChanged after it, so a context can track edits without keeping its own copy of each
 * object.
 */
namespace MideVo
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Live2017")]
	public partial class DataClasses_Pridezo_SysafenDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Constructors that take no mapping source of their own all use this one static instance,
		/// so those contexts share one model built from the attributes in this namespace.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook with no body in this declaration; if no part of the class supplies one, the
    /// language drops both the declaration and the calls to it in the constructors.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Uses the connection string stored in the project's Settings as
		/// Live2017ConnectionString1, together with the shared attribute mapping.
		/// </summary>
		public DataClasses_Pridezo_SysafenDataContext() : 
				base(global::MideVo.Properties.Settings.Default.Live2017ConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The string is passed straight to DataContext, which accepts a connection string, a
		/// server name or a database file path.
		/// </summary>
		public DataClasses_Pridezo_SysafenDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Works over a connection object the caller already holds, so other ADO.NET code can share
		/// that connection with this context.
		/// </summary>
		public DataClasses_Pridezo_SysafenDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets the caller supply its own mapping, such as an XML one. Inside this constructor the
		/// parameter hides the static field of the same name, so the shared attribute mapping is
		/// not used.
		/// </summary>
		public DataClasses_Pridezo_SysafenDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Same as the overload above, but over an existing connection object instead of a string.
		/// </summary>
		public DataClasses_Pridezo_SysafenDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns a Table&lt;T&gt; bound to this context. Queries built on it run only
		/// when they are enumerated, and the rows they return are tracked by this context for
		/// SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<Erp_InventoryBarcode> Erp_InventoryBarcodes
		{
			get
			{
				return this.GetTable<Erp_InventoryBarcode>();
			}
		}
		
		/// <summary>
		/// Parent table for barcodes; its rows own the Erp_InventoryBarcodes collection that the
		/// barcode association keeps in step.
		/// </summary>
		public System.Data.Linq.Table<Erp_Inventory> Erp_Inventories
		{
			get
			{
				return this.GetTable<Erp_Inventory>();
			}
		}
		
		public System.Data.Linq.Table<Erp_WorkOrder> Erp_WorkOrders
		{
			get
			{
				return this.GetTable<Erp_WorkOrder>();
			}
		}
		
		public System.Data.Linq.Table<Erp_WorkOrderItem> Erp_WorkOrderItems
		{
			get
			{
				return this.GetTable<Erp_WorkOrderItem>();
			}
		}
		
		public System.Data.Linq.Table<Erp_Category> Erp_Categories
		{
			get
			{
				return this.GetTable<Erp_Category>();
			}
		}
		
		public System.Data.Linq.Table<Erp_VariantItem> Erp_VariantItems
		{
			get
			{
				return this.GetTable<Erp_VariantItem>();
			}
		}
		
		public System.Data.Linq.Table<Erp_InventoryVariant> Erp_InventoryVariants
		{
			get
			{
				return this.GetTable<Erp_InventoryVariant>();
			}
		}
		
		public System.Data.Linq.Table<Erp_InventoryPriceList> Erp_InventoryPriceLists
		{
			get
			{
				return this.GetTable<Erp_InventoryPriceList>();
			}
		}
		
		public System.Data.Linq.Table<Erp_InventoryAttachment> Erp_InventoryAttachments
		{
			get
			{
				return this.GetTable<Erp_InventoryAttachment>();
			}
		}
		
		public System.Data.Linq.Table<Erp_InventoryAssortment> Erp_InventoryAssortments
		{
			get
			{
				return this.GetTable<Erp_InventoryAssortment>();
			}
		}
		
		public System.Data.Linq.Table<Erp_InventoryAssortmentItem> Erp_InventoryAssortmentItems
		{
			get
			{
				return this.GetTable<Erp_InventoryAssortmentItem>();
			}
		}
		
		/// <summary>
		/// Each remaining property follows the same pattern: one Table&lt;T&gt; per class, resolved
		/// through the shared mapping.
		/// </summary>
		public System.Data.Linq.Table<Meta_Forex> Meta_Forexes
		{
			get
			{
				return this.GetTable<Meta_Forex>();
			}
		}
		
		public System.Data.Linq.Table<Meta_ForexRate> Meta_ForexRates
		{
			get
			{
				return this.GetTable<Meta_ForexRate>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_InventoryBarcode")]
	public partial class Erp_InventoryBarcode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared event args instance with an empty property name is reused for every
		/// PropertyChanging call. It signals that the object is about to change without naming the
		/// member, and it saves an allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The backing fields are named in each column attribute's Storage, so LINQ to SQL reads
		/// and writes them directly; filling an object from a row sets these fields without running
		/// the setters or raising events.
		/// </summary>
		private long _RecId;
		
		private System.Nullable<long> _InventoryId;
		
		private System.Nullable<long> _InventoryVariantId;
		
		private System.Nullable<long> _InventoryAssortmentId;
		
		private System.Nullable<long> _CurrentAccountId;
		
		private System.Nullable<byte> _BarcodeType;
		
		private string _Barcode;
		
		private string _PluCode;
		
		private System.Nullable<int> _UnitSetItemId;
		
		private System.Nullable<decimal> _Quantity;
		
		private System.Nullable<byte> _InUse;
		
		private System.Nullable<System.DateTime> _InsertedAt;
		
		private System.Nullable<int> _InsertedBy;
		
		private System.Nullable<byte> _IsDeleted;
		
		private System.Nullable<System.DateTime> _UpdatedAt;
		
		private System.Nullable<int> _UpdatedBy;
		
		private System.Nullable<System.DateTime> _DeletedAt;
		
		private System.Nullable<int> _DeletedBy;
		
		private System.Nullable<System.Guid> _UniqueId;
		
		/// <summary>
		/// EntityRef is a struct, so its default holds no entity and HasLoadedOrAssignedValue stays
		/// false until the context loads the parent on first access or a setter assigns one.
		/// </summary>
		private EntityRef<Erp_Inventory> _Erp_Inventory;
		
		private EntityRef<Erp_InventoryVariant> _Erp_InventoryVariant;

		private EntityRef<Erp_InventoryAssortment> _Erp_InventoryAssortment;

    #region Extensibility Method Definitions
    /// <summary>
    /// Each OnXChanging hook receives the proposed value before it is stored, and each OnXChanged
    /// hook runs after PropertyChanged. If an implementation throws from a Changing hook, the field
    /// keeps its old value and no events are raised.
    /// </summary>
    partial void OnCreated();
    partial void OnRecIdChanging(long value);
    partial void OnRecIdChanged();
    partial void OnInventoryIdChanging(System.Nullable<long> value);
    partial void OnInventoryIdChanged();
    partial void OnInventoryVariantIdChanging(System.Nullable<long> value);
    partial void OnInventoryVariantIdChanged();
    partial void OnInventoryAssortmentIdChanging(System.Nullable<long> value);
    partial void OnInventoryAssortmentIdChanged();
    partial void OnCurrentAccountIdChanging(System.Nullable<long> value);
    partial void OnCurrentAccountIdChanged();
    partial void OnBarcodeTypeChanging(System.Nullable<byte> value);
    partial void OnBarcodeTypeChanged();
    partial void OnBarcodeChanging(string value);
    partial void OnBarcodeChanged();
    partial void OnPluCodeChanging(string value);
    partial void OnPluCodeChanged();
    partial void OnUnitSetItemIdChanging(System.Nullable<int> value);
    partial void OnUnitSetItemIdChanged();
    partial void OnQuantityChanging(System.Nullable<decimal> value);
    partial void OnQuantityChanged();
    partial void OnInUseChanging(System.Nullable<byte> value);
    partial void OnInUseChanged();
    partial void OnInsertedAtChanging(System.Nullable<System.DateTime> value);
    partial void OnInsertedAtChanged();
    partial void OnInsertedByChanging(System.Nullable<int> value);
    partial void OnInsertedByChanged();
    partial void OnIsDeletedChanging(System.Nullable<byte> value);
    partial void OnIsDeletedChanged();
    partial void OnUpdatedAtChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdatedAtChanged();
    partial void OnUpdatedByChanging(System.Nullable<int> value);
    partial void OnUpdatedByChanged();
    partial void OnDeletedAtChanging(System.Nullable<System.DateTime> value);
    partial void OnDeletedAtChanged();
    partial void OnDeletedByChanging(System.Nullable<int> value);
    partial void OnDeletedByChanged();
    partial void OnUniqueIdChanging(System.Nullable<System.Guid> value);
    partial void OnUniqueIdChanged();
    #endregion

		/// <summary>
		/// Sets the three references explicitly empty; the parents are filled in later, either by
		/// the context on first access or by the association setters.
		/// </summary>
		public Erp_InventoryBarcode()
		{
			this._Erp_Inventory = default(EntityRef<Erp_Inventory>);
			this._Erp_InventoryVariant = default(EntityRef<Erp_InventoryVariant>);
			this._Erp_InventoryAssortment = default(EntityRef<Erp_InventoryAssortment>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database. AutoSync.OnInsert copies the new value into _RecId
		/// after SubmitChanges inserts the row, so a new object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Assigning the current value does nothing: no hooks run and no events fire, so
				// the context records no change.
				if ((this._RecId != value))
				{
					// The order is: Changing hook, PropertyChanging, store, PropertyChanged,
					// Changed hook. A tracking context snapshots the original values on
					// PropertyChanging, so the store has to come after that event.
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryId", DbType="BigInt")]
		public System.Nullable<long> InventoryId
		{
			get
			{
				return this._InventoryId;
			}
			set
			{
				if ((this._InventoryId != value))
				{
					// Once the parent object has been loaded or assigned, the raw key can no
					// longer be set, because it would disagree with the reference. Example: after
					// reading Erp_Inventory, setting InventoryId to 5 throws. If the reference was
					// never touched, the 5 is stored and the parent is later resolved from it. To
					// relink a loaded barcode, set Erp_Inventory instead.
					if (this._Erp_Inventory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInventoryIdChanging(value);
					this.SendPropertyChanging();
					this._InventoryId = value;
					this.SendPropertyChanged("InventoryId");
					this.OnInventoryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryVariantId", DbType="BigInt")]
		public System.Nullable<long> InventoryVariantId
		{
			get
			{
				return this._InventoryVariantId;
			}
			set
			{
				if ((this._InventoryVariantId != value))
				{
					// Same guard as InventoryId, here against the loaded or assigned variant
					// reference.
					if (this._Erp_InventoryVariant.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInventoryVariantIdChanging(value);
					this.SendPropertyChanging();
					this._InventoryVariantId = value;
					this.SendPropertyChanged("InventoryVariantId");
					this.OnInventoryVariantIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryAssortmentId", DbType="BigInt")]
		public System.Nullable<long> InventoryAssortmentId
		{
			get
			{
				return this._InventoryAssortmentId;
			}
			set
			{
				if ((this._InventoryAssortmentId != value))
				{
					// Same guard again, against the assortment reference.
					if (this._Erp_InventoryAssortment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInventoryAssortmentIdChanging(value);
					this.SendPropertyChanging();
					this._InventoryAssortmentId = value;
					this.SendPropertyChanged("InventoryAssortmentId");
					this.OnInventoryAssortmentIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This column has no association in this mapping, so there is no reference to protect and
		/// no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentAccountId", DbType="BigInt")]
		public System.Nullable<long> CurrentAccountId
		{
			get
			{
				return this._CurrentAccountId;
			}
			set
			{
				if ((this._CurrentAccountId != value))
				{
					this.OnCurrentAccountIdChanging(value);
					this.SendPropertyChanging();
					this._CurrentAccountId = value;
					this.SendPropertyChanged("CurrentAccountId");
					this.OnCurrentAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarcodeType", DbType="TinyInt")]
		public System.Nullable<byte> BarcodeType
		{
			get
			{
				return this._BarcodeType;
			}
			set
			{
				if ((this._BarcodeType != value))
				{
					this.OnBarcodeTypeChanging(value);
					this.SendPropertyChanging();
					this._BarcodeType = value;
					this.SendPropertyChanged("BarcodeType");
					this.OnBarcodeTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// The database column holds at most 100 characters; this setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="NVarChar(100)")]
		public string Barcode
		{
			get
			{
				return this._Barcode;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises
				// nothing. Null and the empty string count as different values.
				if ((this._Barcode != value))
				{
					this.OnBarcodeChanging(value);
					this.SendPropertyChanging();
					this._Barcode = value;
					this.SendPropertyChanged("Barcode");
					this.OnBarcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PluCode", DbType="NVarChar(25)")]
		public string PluCode
		{
			get
			{
				return this._PluCode;
			}
			set
			{
				if ((this._PluCode != value))
				{
					this.OnPluCodeChanging(value);
					this.SendPropertyChanging();
					this._PluCode = value;
					this.SendPropertyChanged("PluCode");
					this.OnPluCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitSetItemId", DbType="Int")]
		public System.Nullable<int> UnitSetItemId
		{
			get
			{
				return this._UnitSetItemId;
			}
			set
			{
				if ((this._UnitSetItemId != value))
				{
					this.OnUnitSetItemIdChanging(value);
					this.SendPropertyChanging();
					this._UnitSetItemId = value;
					this.SendPropertyChanged("UnitSetItemId");
					this.OnUnitSetItemIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,8) allows 8 digits after the point and 20 before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(28,8)")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				// Nullable comparison: going from null to a value, or from a value to null, counts
				// as a change; null to null does not.
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InUse", DbType="TinyInt")]
		public System.Nullable<byte> InUse
		{
			get
			{
				return this._InUse;
			}
			set
			{
				if ((this._InUse != value))
				{
					this.OnInUseChanging(value);
					this.SendPropertyChanging();
					this._InUse = value;
					this.SendPropertyChanged("InUse");
					this.OnInUseChanged();
				}
			}
		}
		
		/// <summary>
		/// The insert, update and delete audit columns are plain nullable values that nothing in
		/// this class fills; whoever saves the entity must set them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertedAt", DbType="DateTime")]
		public System.Nullable<System.DateTime> InsertedAt
		{
			get
			{
				return this._InsertedAt;
			}
			set
			{
				if ((this._InsertedAt != value))
				{
					this.OnInsertedAtChanging(value);
					this.SendPropertyChanging();
					this._InsertedAt = value;
					this.SendPropertyChanged("InsertedAt");
					this.OnInsertedAtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertedBy", DbType="Int")]
		public System.Nullable<int> InsertedBy
		{
			get
			{
				return this._InsertedBy;
			}
			set
			{
				if ((this._InsertedBy != value))
				{
					this.OnInsertedByChanging(value);
					this.SendPropertyChanging();
					this._InsertedBy = value;
					this.SendPropertyChanged("InsertedBy");
					this.OnInsertedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="TinyInt")]
		public System.Nullable<byte> IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this.OnIsDeletedChanging(value);
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged("IsDeleted");
					this.OnIsDeletedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedAt", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdatedAt
		{
			get
			{
				return this._UpdatedAt;
			}
			set
			{
				if ((this._UpdatedAt != value))
				{
					this.OnUpdatedAtChanging(value);
					this.SendPropertyChanging();
					this._UpdatedAt = value;
					this.SendPropertyChanged("UpdatedAt");
					this.OnUpdatedAtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="Int")]
		public System.Nullable<int> UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				if ((this._UpdatedBy != value))
				{
					this.OnUpdatedByChanging(value);
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
					this.OnUpdatedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedAt", DbType="DateTime")]
		public System.Nullable<System.DateTime> DeletedAt
		{
			get
			{
				return this._DeletedAt;
			}
			set
			{
				if ((this._DeletedAt != value))
				{
					this.OnDeletedAtChanging(value);
					this.SendPropertyChanging();
					this._DeletedAt = value;
					this.SendPropertyChanged("DeletedAt");
					this.OnDeletedAtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedBy", DbType="Int")]
		public System.Nullable<int> DeletedBy
		{
			get
			{
				return this._DeletedBy;
			}
			set
			{
				if ((this._DeletedBy != value))
				{
					this.OnDeletedByChanging(value);
					this.SendPropertyChanging();
					this._DeletedBy = value;
					this.SendPropertyChanged("DeletedBy");
					this.OnDeletedByChanged();
				}
			}
		}
		
		/// <summary>
		/// The GUID is not created here; a new object keeps null until a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UniqueId
		{
			get
			{
				return this._UniqueId;
			}
			set
			{
				if ((this._UniqueId != value))
				{
					this.OnUniqueIdChanging(value);
					this.SendPropertyChanging();
					this._UniqueId = value;
					this.SendPropertyChanged("UniqueId");
					this.OnUniqueIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The barcode is the child side: its InventoryId is matched against the parent's RecId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Erp_Inventory_Erp_InventoryBarcode", Storage="_Erp_Inventory", ThisKey="InventoryId", OtherKey="RecId", IsForeignKey=true)]
		public Erp_Inventory Erp_Inventory
		{
			get
			{
				return this._Erp_Inventory.Entity;
			}
			set
			{
				Erp_Inventory previousValue = this._Erp_Inventory.Entity;
				// The second condition lets a first assignment go through even when it matches the
				// current value. Example: with no reference loaded, assigning null still marks the
				// reference as assigned and clears _InventoryId.
				if (((previousValue != value) 
							|| (this._Erp_Inventory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the barcode is removed from the old parent's
					// set. Remove runs the parent's detach callback, which sets this property to
					// null again; that nested call sees null on both sides and an assigned
					// reference, so it returns without recursing.
					if ((previousValue != null))
					{
						this._Erp_Inventory.Entity = null;
						previousValue.Erp_InventoryBarcodes.Remove(this);
					}
					this._Erp_Inventory.Entity = value;
					if ((value != null))
					{
						// Add runs the new parent's attach callback, which assigns this property
						// back to the same parent. Because Entity already holds that parent, the
						// nested call does nothing.
						value.Erp_InventoryBarcodes.Add(this);
						// The key is written to the field directly, which skips the InventoryId
						// setter and its guard. It takes the parent's RecId at this moment.
						this._InventoryId = value.RecId;
					}
					else
					{
						// Detaching leaves the key null, so the barcode no longer points at any
						// inventory row.
						this._InventoryId = default(Nullable<long>);
					}
					// The event names only the association, although the InventoryId key changed
					// as well.
					this.SendPropertyChanged("Erp_Inventory");
				}
			}
		}
		
		/// <summary>
		/// Same two-way pattern as Erp_Inventory, linking InventoryVariantId to the variant's
		/// RecId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Erp_InventoryVariant_Erp_InventoryBarcode", Storage="_Erp_InventoryVariant", ThisKey="InventoryVariantId", OtherKey="RecId", IsForeignKey=true)]
		public Erp_InventoryVariant Erp_InventoryVariant
		{
			get
			{
				return this._Erp_InventoryVariant.Entity;
			}
			set
			{
				Erp_InventoryVariant previousValue = this._Erp_InventoryVariant.Entity;
				if (((previousValue != value) 
							|| (this._Erp_InventoryVariant.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so the variant's detach callback finds nothing left to
						// undo.
						this._Erp_InventoryVariant.Entity = null;
						previousValue.Erp_InventoryBarcodes.Remove(this);
					}
					this._Erp_InventoryVariant.Entity = value;
					if ((value != null))
					{
						value.Erp_InventoryBarcodes.Add(this);
						// Written directly, past the InventoryVariantId guard.
						this._InventoryVariantId = value.RecId;
					}
					else
					{
						this._InventoryVariantId = default(Nullable<long>);
					}
					this.SendPropertyChanged("Erp_InventoryVariant");
				}
			}
		}
		
		/// <summary>
		/// Same two-way pattern, linking InventoryAssortmentId to the assortment's RecId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Erp_InventoryAssortment_Erp_InventoryBarcode", Storage="_Erp_InventoryAssortment", ThisKey="InventoryAssortmentId", OtherKey="RecId", IsForeignKey=true)]
		public Erp_InventoryAssortment Erp_InventoryAssortment
		{
			get
			{
				return this._Erp_InventoryAssortment.Entity;
			}
			set
			{
				Erp_InventoryAssortment previousValue = this._Erp_InventoryAssortment.Entity;
				if (((previousValue != value) 
							|| (this._Erp_InventoryAssortment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so the assortment's detach callback returns without
						// recursing.
						this._Erp_InventoryAssortment.Entity = null;
						previousValue.Erp_InventoryBarcodes.Remove(this);
					}
					this._Erp_InventoryAssortment.Entity = value;
					if ((value != null))
					{
						value.Erp_InventoryBarcodes.Add(this);
						// Written directly, past the InventoryAssortmentId guard.
						this._InventoryAssortmentId = value.RecId;
					}
					else
					{
						this._InventoryAssortmentId = default(Nullable<long>);
					}
					this.SendPropertyChanged("Erp_InventoryAssortment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when there are subscribers; a tracking context subscribes once it starts
        /// tracking the object.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new args. Each setter passes the property name as a literal, so
		/// renaming a property also means updating that literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_Inventory")]
	public partial class Erp_Inventory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _RecId;
		
		/// <summary>
		/// Holds the barcodes whose InventoryId equals this RecId; when this object comes from the
		/// context, the rows are loaded on first use.
		/// </summary>
		private EntitySet<Erp_InventoryBarcode> _Erp_InventoryBarcodes;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIdChanging(long value);
    partial void OnRecIdChanged();
    #endregion
		
		public Erp_Inventory()
		{
			// The two callbacks run whenever a barcode is added to or removed from the set, and
			// they keep the barcode's reference and key in step with the collection.
			this._Erp_InventoryBarcodes = new EntitySet<Erp_InventoryBarcode>(new Action<Erp_InventoryBarcode>(this.attach_Erp_InventoryBarcodes), new Action<Erp_InventoryBarcode>(this.detach_Erp_InventoryBarcodes));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key, filled back after insert; barcodes that copied an earlier value into their
		/// InventoryId are not updated by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Erp_Inventory_Erp_InventoryBarcode", Storage="_Erp_InventoryBarcodes", ThisKey="RecId", OtherKey="InventoryId")]
		public EntitySet<Erp_InventoryBarcode> Erp_InventoryBarcodes
		{
			get
			{
				return this._Erp_InventoryBarcodes;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the object,
				// so the set built in the constructor, and its callbacks, stay in place.
				this._Erp_InventoryBarcodes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Notifies that this parent is changing, then points the barcode at it. Through the
		/// barcode's setter this drops the barcode from any previous inventory's set and copies
		/// this RecId into its InventoryId.
		/// </summary>
		private void attach_Erp_InventoryBarcodes(Erp_InventoryBarcode entity)
		{
			this.SendPropertyChanging();
			entity.Erp_Inventory = this;
		}
		
		/// <summary>
		/// Trace for inventory.Erp_InventoryBarcodes.Remove(b): this callback sets b.Erp_Inventory
		/// to null, and the setter then clears b's reference and sets b.InventoryId to null.
		/// </summary>
		private void detach_Erp_InventoryBarcodes(Erp_InventoryBarcode entity)
		{
			this.SendPropertyChanging();
			entity.Erp_Inventory = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_InventoryVariant")]
	public partial class Erp_InventoryVariant : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _RecId;
		
		/// <summary>
		/// The variant-side collection: the barcodes whose InventoryVariantId equals this RecId.
		/// </summary>
		private EntitySet<Erp_InventoryBarcode> _Erp_InventoryBarcodes;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIdChanging(long value);
    partial void OnRecIdChanged();
    #endregion
		
		public Erp_InventoryVariant()
		{
			// Callbacks keep each barcode's Erp_InventoryVariant and InventoryVariantId in step
			// with this set.
			this._Erp_InventoryBarcodes = new EntitySet<Erp_InventoryBarcode>(new Action<Erp_InventoryBarcode>(this.attach_Erp_InventoryBarcodes), new Action<Erp_InventoryBarcode>(this.detach_Erp_InventoryBarcodes));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Erp_InventoryVariant_Erp_InventoryBarcode", Storage="_Erp_InventoryBarcodes", ThisKey="RecId", OtherKey="InventoryVariantId")]
		public EntitySet<Erp_InventoryBarcode> Erp_InventoryBarcodes
		{
			get
			{
				return this._Erp_InventoryBarcodes;
			}
			set
			{
				// Replaces the contents in place, like the inventory side.
				this._Erp_InventoryBarcodes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Points the barcode at this variant, which also sets its InventoryVariantId.
		/// </summary>
		private void attach_Erp_InventoryBarcodes(Erp_InventoryBarcode entity)
		{
			this.SendPropertyChanging();
			entity.Erp_InventoryVariant = this;
		}
		
		/// <summary>
		/// Clears the barcode's variant reference, which also clears InventoryVariantId.
		/// </summary>
		private void detach_Erp_InventoryBarcodes(Erp_InventoryBarcode entity)
		{
			this.SendPropertyChanging();
			entity.Erp_InventoryVariant = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_InventoryAssortment")]
	public partial class Erp_InventoryAssortment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _RecId;
		
		/// <summary>
		/// The assortment-side collection: the barcodes whose InventoryAssortmentId equals this
		/// RecId.
		/// </summary>
		private EntitySet<Erp_InventoryBarcode> _Erp_InventoryBarcodes;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIdChanging(long value);
    partial void OnRecIdChanged();
    #endregion
		
		public Erp_InventoryAssortment()
		{
			// Callbacks keep each barcode's Erp_InventoryAssortment and InventoryAssortmentId in
			// step with this set.
			this._Erp_InventoryBarcodes = new EntitySet<Erp_InventoryBarcode>(new Action<Erp_InventoryBarcode>(this.attach_Erp_InventoryBarcodes), new Action<Erp_InventoryBarcode>(this.detach_Erp_InventoryBarcodes));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Erp_InventoryAssortment_Erp_InventoryBarcode", Storage="_Erp_InventoryBarcodes", ThisKey="RecId", OtherKey="InventoryAssortmentId")]
		public EntitySet<Erp_InventoryBarcode> Erp_InventoryBarcodes
		{
			get
			{
				return this._Erp_InventoryBarcodes;
			}
			set
			{
				// Replaces the contents in place, like the other two parents.
				this._Erp_InventoryBarcodes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Points the barcode at this assortment, which also sets its InventoryAssortmentId.
		/// </summary>
		private void attach_Erp_InventoryBarcodes(Erp_InventoryBarcode entity)
		{
			this.SendPropertyChanging();
			entity.Erp_InventoryAssortment = this;
		}
		
		/// <summary>
		/// Clears the barcode's assortment reference, which also clears InventoryAssortmentId.
		/// </summary>
		private void detach_Erp_InventoryBarcodes(Erp_InventoryBarcode entity)
		{
			this.SendPropertyChanging();
			entity.Erp_InventoryAssortment = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_WorkOrder")]
	public partial class Erp_WorkOrder
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_WorkOrderItem")]
	public partial class Erp_WorkOrderItem
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_Category")]
	public partial class Erp_Category
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_VariantItem")]
	public partial class Erp_VariantItem
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_InventoryPriceList")]
	public partial class Erp_InventoryPriceList
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_InventoryAttachment")]
	public partial class Erp_InventoryAttachment
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Erp_InventoryAssortmentItem")]
	public partial class Erp_InventoryAssortmentItem
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Meta_Forex")]
	public partial class Meta_Forex
	{
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Meta_ForexRate")]
	public partial class Meta_ForexRate
	{
	}
}
#pragma warning restore 1591
