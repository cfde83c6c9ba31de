/*
 * Maps six SQL Server tables to LINQ to SQL entity classes. Category, Token and TokenSource are
 * keyed by database-generated decimal identities, and three link tables join them:
 * category-to-category pairs, category-token rows with a count, and per-source counts for each
 * category-token row. Every class raises PropertyChanging before a mapped value changes and
 * PropertyChanged after it, so a DataContext can track edits. Both ends of each association are
 * kept in step: a child's reference setter moves the child between parent EntitySets and copies
 * the parent ID into its key field, and adding to or removing from a parent's EntitySet calls back
 * into that setter.
 */
#pragma warning disable 1591

namespace LinqCrawler
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Link row between two categories. Its composite primary key is ChildID plus ParentID, and
	/// both are foreign keys to Category.ID. Category holds the row's child end and Category1 holds
	/// its parent end.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Categories_Categories")]
	public class Categories_Category : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging is always raised with an empty property name, so one shared instance is
		/// reused for every change instead of being allocated per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ChildID;
		
		private decimal _ParentID;
		
		/// <summary>
		/// Reference backing the child category. The ChildID setter checks its
		/// HasLoadedOrAssignedValue flag.
		/// </summary>
		private EntityRef<Category> _Category;

		private EntityRef<Category> _Category1;

		/// <summary>
		/// A default EntityRef has nothing loaded or assigned, so the raw key setters accept IDs
		/// until a reference is set or loaded.
		/// </summary>
		public Categories_Category()
		{
			this._Category = default(EntityRef<Category>);
			this._Category1 = default(EntityRef<Category>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildID", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal ChildID
		{
			get
			{
				return this._ChildID;
			}
			set
			{
				// Assigning the value the field already holds does nothing: no events are raised,
				// and no exception is thrown even if the reference is loaded.
				if ((this._ChildID != value))
				{
					// Once the Category reference is loaded or assigned, ChildID can only change
					// through the Category property, so the key and the referenced object cannot
					// disagree.
					if (this._Category.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is sent before the field is written and Changed after it; change
					// tracking relies on that order to capture the old state.
					this.SendPropertyChanging();
					this._ChildID = value;
					this.SendPropertyChanged("ChildID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentID", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
					if (this._Category1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentID = value;
					this.SendPropertyChanged("ParentID");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the child association: ChildID matches Category.ID, and the opposite
		/// end is that category's Categories_Categories set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_Categories_Category", Storage="_Category", ThisKey="ChildID", OtherKey="ID", IsForeignKey=true)]
		public Category Category
		{
			get
			{
				return this._Category.Entity;
			}
			set
			{
				Category previousValue = this._Category.Entity;
				// The second test lets a first assignment run even when it equals the current
				// value. For example, setting null on a fresh row still marks the reference as
				// assigned and raises both events.
				if (((previousValue != value) 
							|| (this._Category.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove calls back into this
						// setter through the old parent's detach handler, and that nested call
						// then sees null replaced by null on an assigned reference, so it does
						// nothing.
						this._Category.Entity = null;
						previousValue.Categories_Categories.Remove(this);
					}
					// The new entity is stored before Add for the same reason. The attach callback
					// sets Category = value again, and that nested call finds the value unchanged
					// and returns.
					this._Category.Entity = value;
					if ((value != null))
					{
						value.Categories_Categories.Add(this);
						// Writes the field directly. The ChildID setter would throw here, because
						// the reference is now assigned. No ChildID change event is raised, and
						// the key takes whatever ID the category holds at this moment.
						this._ChildID = value.ID;
					}
					else
					{
						// Clearing the reference resets the key to 0. For example, if r.Category
						// was ID 5 and is set to null, ChildID becomes 0 and r leaves that
						// category's Categories_Categories.
						this._ChildID = default(decimal);
					}
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the parent end: ParentID matches Category.ID, and the opposite end is
		/// Categories_Categories1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_Categories_Category1", Storage="_Category1", ThisKey="ParentID", OtherKey="ID", IsForeignKey=true)]
		public Category Category1
		{
			get
			{
				return this._Category1.Entity;
			}
			set
			{
				Category previousValue = this._Category1.Entity;
				if (((previousValue != value) 
							|| (this._Category1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Category1.Entity = null;
						previousValue.Categories_Categories1.Remove(this);
					}
					this._Category1.Entity = value;
					if ((value != null))
					{
						value.Categories_Categories1.Add(this);
						this._ParentID = value.ID;
					}
					else
					{
						this._ParentID = default(decimal);
					}
					this.SendPropertyChanged("Category1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can change or extend the notification. Listeners receive no
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row pairing one Category with one Token. It has its own identity key and an
	/// AppearancesCount, and it is also the parent of per-source Category_Tokens_TokenSource rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Categories_Tokens")]
	public class Categories_Token : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;
		
		private decimal _CategoryID;
		
		private decimal _TokenID;
		
		private decimal _AppearancesCount;
		
		private EntitySet<Category_Tokens_TokenSource> _Category_Tokens_TokenSources;
		
		private EntityRef<Category> _Category;

		private EntityRef<Token> _Token;

		public Categories_Token()
		{
			// The attach and detach delegates let the set update each child's Categories_Token
			// reference whenever items are added to or removed from it.
			this._Category_Tokens_TokenSources = new EntitySet<Category_Tokens_TokenSource>(new Action<Category_Tokens_TokenSource>(this.attach_Category_Tokens_TokenSources), new Action<Category_Tokens_TokenSource>(this.detach_Category_Tokens_TokenSources));
			this._Category = default(EntityRef<Category>);
			this._Token = default(EntityRef<Token>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this value on insert and
		/// it is read back afterwards. Because it is not a foreign key, the setter has no reference
		/// guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Decimal(18,0) NOT NULL")]
		public decimal CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					// Once Category is loaded or assigned, the key must be changed through that
					// property.
					if (this._Category.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenID", DbType="Decimal(18,0) NOT NULL")]
		public decimal TokenID
		{
			get
			{
				return this._TokenID;
			}
			set
			{
				if ((this._TokenID != value))
				{
					// The same guard applies to the Token reference.
					if (this._Token.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TokenID = value;
					this.SendPropertyChanged("TokenID");
				}
			}
		}
		
		/// <summary>
		/// Plain numeric column with no reference tied to it, so only the equality check gates the
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppearancesCount", DbType="Decimal(18,0) NOT NULL")]
		public decimal AppearancesCount
		{
			get
			{
				return this._AppearancesCount;
			}
			set
			{
				if ((this._AppearancesCount != value))
				{
					this.SendPropertyChanging();
					this._AppearancesCount = value;
					this.SendPropertyChanged("AppearancesCount");
				}
			}
		}
		
		/// <summary>
		/// Parent end of the per-source rows; their Category_TokensID matches this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Categories_Token_Category_Tokens_TokenSource", Storage="_Category_Tokens_TokenSources", ThisKey="ID", OtherKey="Category_TokensID")]
		public EntitySet<Category_Tokens_TokenSource> Category_Tokens_TokenSources
		{
			get
			{
				return this._Category_Tokens_TokenSources;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet, so the set instance and
				// its attach and detach callbacks stay in place.
				this._Category_Tokens_TokenSources.Assign(value);
			}
		}
		
		/// <summary>
		/// Moves this row between categories' Categories_Tokens sets and keeps CategoryID equal to
		/// the category's ID; null resets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_Categories_Token", Storage="_Category", ThisKey="CategoryID", OtherKey="ID", IsForeignKey=true)]
		public Category Category
		{
			get
			{
				return this._Category.Entity;
			}
			set
			{
				Category previousValue = this._Category.Entity;
				if (((previousValue != value) 
							|| (this._Category.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Category.Entity = null;
						previousValue.Categories_Tokens.Remove(this);
					}
					this._Category.Entity = value;
					if ((value != null))
					{
						value.Categories_Tokens.Add(this);
						this._CategoryID = value.ID;
					}
					else
					{
						this._CategoryID = default(decimal);
					}
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		/// <summary>
		/// Same pattern toward Token. For example, assigning a token whose ID is 42 moves this row
		/// into that token's Categories_Tokens and sets TokenID to 42.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Token_Categories_Token", Storage="_Token", ThisKey="TokenID", OtherKey="ID", IsForeignKey=true)]
		public Token Token
		{
			get
			{
				return this._Token.Entity;
			}
			set
			{
				Token previousValue = this._Token.Entity;
				if (((previousValue != value) 
							|| (this._Token.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Token.Entity = null;
						previousValue.Categories_Tokens.Remove(this);
					}
					this._Token.Entity = value;
					if ((value != null))
					{
						value.Categories_Tokens.Add(this);
						this._TokenID = value.ID;
					}
					else
					{
						this._TokenID = default(decimal);
					}
					this.SendPropertyChanged("Token");
				}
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
		/// Called by the EntitySet when an item is added. It notifies listeners that this parent is
		/// changing, then sets the child's reference, which copies this ID into the child's
		/// Category_TokensID.
		/// </summary>
		private void attach_Category_Tokens_TokenSources(Category_Tokens_TokenSource entity)
		{
			this.SendPropertyChanging();
			entity.Categories_Token = this;
		}
		
		/// <summary>
		/// Called when an item is removed. Setting the child's reference to null also resets its
		/// Category_TokensID to 0.
		/// </summary>
		private void detach_Category_Tokens_TokenSources(Category_Tokens_TokenSource entity)
		{
			this.SendPropertyChanging();
			entity.Categories_Token = null;
		}
	}
	
	/// <summary>
	/// Count of a category-token row's appearances in one TokenSource. The composite primary key is
	/// Category_TokensID plus TokenSourceID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Category_Tokens_TokenSources")]
	public class Category_Tokens_TokenSource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Category_TokensID;
		
		private decimal _TokenSourceID;
		
		private decimal _AppearancesCount;
		
		private EntityRef<Categories_Token> _Categories_Token;

		private EntityRef<TokenSource> _TokenSource;

		public Category_Tokens_TokenSource()
		{
			this._Categories_Token = default(EntityRef<Categories_Token>);
			this._TokenSource = default(EntityRef<TokenSource>);
		}
		
		/// <summary>
		/// The key half referring to Categories_Token.ID; it is locked once that reference is
		/// loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category_TokensID", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Category_TokensID
		{
			get
			{
				return this._Category_TokensID;
			}
			set
			{
				if ((this._Category_TokensID != value))
				{
					if (this._Categories_Token.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Category_TokensID = value;
					this.SendPropertyChanged("Category_TokensID");
				}
			}
		}
		
		/// <summary>
		/// The key half referring to TokenSource.ID, with the same lock against its reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenSourceID", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal TokenSourceID
		{
			get
			{
				return this._TokenSourceID;
			}
			set
			{
				if ((this._TokenSourceID != value))
				{
					if (this._TokenSource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TokenSourceID = value;
					this.SendPropertyChanged("TokenSourceID");
				}
			}
		}
		
		/// <summary>
		/// Count column with no foreign-key guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppearancesCount", DbType="Decimal(18,0) NOT NULL")]
		public decimal AppearancesCount
		{
			get
			{
				return this._AppearancesCount;
			}
			set
			{
				if ((this._AppearancesCount != value))
				{
					this.SendPropertyChanging();
					this._AppearancesCount = value;
					this.SendPropertyChanged("AppearancesCount");
				}
			}
		}
		
		/// <summary>
		/// Keeps Category_TokensID in step with the referenced row and keeps that row's
		/// Category_Tokens_TokenSources set containing this item.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Categories_Token_Category_Tokens_TokenSource", Storage="_Categories_Token", ThisKey="Category_TokensID", OtherKey="ID", IsForeignKey=true)]
		public Categories_Token Categories_Token
		{
			get
			{
				return this._Categories_Token.Entity;
			}
			set
			{
				Categories_Token previousValue = this._Categories_Token.Entity;
				if (((previousValue != value) 
							|| (this._Categories_Token.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Categories_Token.Entity = null;
						previousValue.Category_Tokens_TokenSources.Remove(this);
					}
					this._Categories_Token.Entity = value;
					if ((value != null))
					{
						value.Category_Tokens_TokenSources.Add(this);
						this._Category_TokensID = value.ID;
					}
					else
					{
						this._Category_TokensID = default(decimal);
					}
					this.SendPropertyChanged("Categories_Token");
				}
			}
		}
		
		/// <summary>
		/// Keeps TokenSourceID in step with the referenced source and moves this item between
		/// sources' sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TokenSource_Category_Tokens_TokenSource", Storage="_TokenSource", ThisKey="TokenSourceID", OtherKey="ID", IsForeignKey=true)]
		public TokenSource TokenSource
		{
			get
			{
				return this._TokenSource.Entity;
			}
			set
			{
				TokenSource previousValue = this._TokenSource.Entity;
				if (((previousValue != value) 
							|| (this._TokenSource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TokenSource.Entity = null;
						previousValue.Category_Tokens_TokenSources.Remove(this);
					}
					this._TokenSource.Entity = value;
					if ((value != null))
					{
						value.Category_Tokens_TokenSources.Add(this);
						this._TokenSourceID = value.ID;
					}
					else
					{
						this._TokenSourceID = default(decimal);
					}
					this.SendPropertyChanged("TokenSource");
				}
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
	}
	
	/// <summary>
	/// Category row with an identity key. It owns three sets: link rows where it is the child, link
	/// rows where it is the parent, and its token rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Categories")]
	public class Category : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;
		
		private EntitySet<Categories_Category> _Categories_Categories;
		
		private EntitySet<Categories_Category> _Categories_Categories1;
		
		private EntitySet<Categories_Token> _Categories_Tokens;
		
		public Category()
		{
			// Each set gets its own attach and detach pair. Each pair writes a different reference
			// on the child, so the two Categories_Category sets do not interfere.
			this._Categories_Categories = new EntitySet<Categories_Category>(new Action<Categories_Category>(this.attach_Categories_Categories), new Action<Categories_Category>(this.detach_Categories_Categories));
			this._Categories_Categories1 = new EntitySet<Categories_Category>(new Action<Categories_Category>(this.attach_Categories_Categories1), new Action<Categories_Category>(this.detach_Categories_Categories1));
			this._Categories_Tokens = new EntitySet<Categories_Token>(new Action<Categories_Token>(this.attach_Categories_Tokens), new Action<Categories_Token>(this.detach_Categories_Tokens));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Link rows whose ChildID equals this ID, meaning rows where this category is the child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_Categories_Category", Storage="_Categories_Categories", ThisKey="ID", OtherKey="ChildID")]
		public EntitySet<Categories_Category> Categories_Categories
		{
			get
			{
				return this._Categories_Categories;
			}
			set
			{
				this._Categories_Categories.Assign(value);
			}
		}
		
		/// <summary>
		/// Link rows whose ParentID equals this ID, meaning rows where this category is the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_Categories_Category1", Storage="_Categories_Categories1", ThisKey="ID", OtherKey="ParentID")]
		public EntitySet<Categories_Category> Categories_Categories1
		{
			get
			{
				return this._Categories_Categories1;
			}
			set
			{
				this._Categories_Categories1.Assign(value);
			}
		}
		
		/// <summary>
		/// Token rows whose CategoryID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_Categories_Token", Storage="_Categories_Tokens", ThisKey="ID", OtherKey="CategoryID")]
		public EntitySet<Categories_Token> Categories_Tokens
		{
			get
			{
				return this._Categories_Tokens;
			}
			set
			{
				this._Categories_Tokens.Assign(value);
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
		/// Adding a row to Categories_Categories makes this category that row's child through its
		/// Category setter.
		/// </summary>
		private void attach_Categories_Categories(Categories_Category entity)
		{
			this.SendPropertyChanging();
			entity.Category = this;
		}
		
		/// <summary>
		/// Removing a row from Categories_Categories clears its Category, which sets ChildID to 0.
		/// </summary>
		private void detach_Categories_Categories(Categories_Category entity)
		{
			this.SendPropertyChanging();
			entity.Category = null;
		}
		
		/// <summary>
		/// Adding a row to Categories_Categories1 makes this category that row's parent through
		/// Category1.
		/// </summary>
		private void attach_Categories_Categories1(Categories_Category entity)
		{
			this.SendPropertyChanging();
			entity.Category1 = this;
		}
		
		/// <summary>
		/// Removing a row from Categories_Categories1 clears its Category1 and resets ParentID to
		/// 0.
		/// </summary>
		private void detach_Categories_Categories1(Categories_Category entity)
		{
			this.SendPropertyChanging();
			entity.Category1 = null;
		}
		
		/// <summary>
		/// Adding a token row sets its Category to this, which copies this ID into CategoryID.
		/// </summary>
		private void attach_Categories_Tokens(Categories_Token entity)
		{
			this.SendPropertyChanging();
			entity.Category = this;
		}
		
		/// <summary>
		/// Removing a token row clears its Category and resets CategoryID to 0.
		/// </summary>
		private void detach_Categories_Tokens(Categories_Token entity)
		{
			this.SendPropertyChanging();
			entity.Category = null;
		}
	}
	
	/// <summary>
	/// Token row with an identity key. Its only relation is to the category-token rows that
	/// reference it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tokens")]
	public class Token : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;
		
		private EntitySet<Categories_Token> _Categories_Tokens;
		
		public Token()
		{
			// The callbacks keep each Categories_Token's Token reference in step with membership
			// in this set.
			this._Categories_Tokens = new EntitySet<Categories_Token>(new Action<Categories_Token>(this.attach_Categories_Tokens), new Action<Categories_Token>(this.detach_Categories_Tokens));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Token_Categories_Token", Storage="_Categories_Tokens", ThisKey="ID", OtherKey="TokenID")]
		public EntitySet<Categories_Token> Categories_Tokens
		{
			get
			{
				return this._Categories_Tokens;
			}
			set
			{
				this._Categories_Tokens.Assign(value);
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
		/// Sets the added row's Token to this, which copies this ID into TokenID.
		/// </summary>
		private void attach_Categories_Tokens(Categories_Token entity)
		{
			this.SendPropertyChanging();
			entity.Token = this;
		}
		
		/// <summary>
		/// Clears the removed row's Token, which resets TokenID to 0.
		/// </summary>
		private void detach_Categories_Tokens(Categories_Token entity)
		{
			this.SendPropertyChanging();
			entity.Token = null;
		}
	}
	
	/// <summary>
	/// TokenSource row with an identity key. It is referenced by per-source count rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TokenSources")]
	public class TokenSource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;
		
		private EntitySet<Category_Tokens_TokenSource> _Category_Tokens_TokenSources;
		
		public TokenSource()
		{
			// The callbacks keep each child's TokenSource reference in step with membership in
			// this set.
			this._Category_Tokens_TokenSources = new EntitySet<Category_Tokens_TokenSource>(new Action<Category_Tokens_TokenSource>(this.attach_Category_Tokens_TokenSources), new Action<Category_Tokens_TokenSource>(this.detach_Category_Tokens_TokenSources));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Per-source rows whose TokenSourceID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TokenSource_Category_Tokens_TokenSource", Storage="_Category_Tokens_TokenSources", ThisKey="ID", OtherKey="TokenSourceID")]
		public EntitySet<Category_Tokens_TokenSource> Category_Tokens_TokenSources
		{
			get
			{
				return this._Category_Tokens_TokenSources;
			}
			set
			{
				this._Category_Tokens_TokenSources.Assign(value);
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
		/// Sets the added row's TokenSource to this, which copies this ID into TokenSourceID.
		/// </summary>
		private void attach_Category_Tokens_TokenSources(Category_Tokens_TokenSource entity)
		{
			this.SendPropertyChanging();
			entity.TokenSource = this;
		}
		
		/// <summary>
		/// Clears the removed row's TokenSource, which resets TokenSourceID to 0.
		/// </summary>
		private void detach_Category_Tokens_TokenSources(Category_Tokens_TokenSource entity)
		{
			this.SendPropertyChanging();
			entity.TokenSource = null;
		}
	}
}
#pragma warning restore 1591
