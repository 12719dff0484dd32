/*
 * Maps one row of the dbo.HOSettings table to the HOSetting class for LINQ to SQL. The row holds
 * text settings, a nullable Route number and an optional link to a Centre. Each column setter
 * skips unchanged values and otherwise brackets the field write with the partial hooks and the
 * PropertyChanging and PropertyChanged events. The Centre setter keeps Centre_Id and the centre's
 * HOSettings collection in agreement with the reference held here. The row has no child
 * collection, so unlike the other entities it needs no attach or detach callbacks.
 */
namespace GARLELIA.Brarorex.Data
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System.ComponentModel;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HOSettings")]
	public partial class HOSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name is used for every PropertyChanging
		/// event of this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Ho_Id;
		
		private string _Username;
		
		private string _Password;
		
		private string _SiteId;
		
		private string _AuthKey;
		
		/// <summary>
		/// Nullable, so null is a valid stored value, as is the Int column it maps to.
		/// </summary>
		private System.Nullable<int> _Route;
		
		private System.Nullable<decimal> _Centre_Id;
		
		private EntityRef<Centre> _Centre;
		
		#region Extensibility Method Definitions
		partial void OnHo_IdChanging(decimal value);
		partial void OnHo_IdChanged();
		partial void OnUsernameChanging(string value);
		partial void OnUsernameChanged();
		partial void OnPasswordChanging(string value);
		partial void OnPasswordChanged();
		partial void OnSiteIdChanging(string value);
		partial void OnSiteIdChanged();
		partial void OnAuthKeyChanging(string value);
		partial void OnAuthKeyChanged();
		partial void OnRouteChanging(System.Nullable<int> value);
		partial void OnRouteChanged();
		partial void OnCentre_IdChanging(System.Nullable<decimal> value);
		partial void OnCentre_IdChanged();
		#endregion
		
		/// <summary>
		/// Only the Centre reference needs setting up. It starts with HasLoadedOrAssignedValue
		/// false.
		/// </summary>
		public HOSetting()
		{
			this._Centre = default(EntityRef<Centre>);
		}
		
		/// <summary>
		/// Identity primary key generated by the database. AutoSync OnInsert fills it in after the
		/// row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ho_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Ho_Id
		{
			get
			{
				return this._Ho_Id;
			}
			set
			{
				if ((this._Ho_Id != value))
				{
					this.OnHo_IdChanging(value);
					this.SendPropertyChanging();
					this._Ho_Id = value;
					this.SendPropertyChanged("Ho_Id");
					this.OnHo_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) NOT NULL and CanBeNull=false. The same holds for Password and SiteId, so
		/// none of the three may be null when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				// The comparison is string value equality. Re-assigning equal text is a no-op with
				// no hooks or events.
				if ((this._Username != value))
				{
					this.OnUsernameChanging(value);
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
					this.OnUsernameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SiteId
		{
			get
			{
				return this._SiteId;
			}
			set
			{
				if ((this._SiteId != value))
				{
					this.OnSiteIdChanging(value);
					this.SendPropertyChanging();
					this._SiteId = value;
					this.SendPropertyChanged("SiteId");
					this.OnSiteIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the other string columns, this one allows null and is limited to 100 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthKey", DbType="VarChar(100)")]
		public string AuthKey
		{
			get
			{
				return this._AuthKey;
			}
			set
			{
				if ((this._AuthKey != value))
				{
					this.OnAuthKeyChanging(value);
					this.SendPropertyChanging();
					this._AuthKey = value;
					this.SendPropertyChanged("AuthKey");
					this.OnAuthKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Route", DbType="Int")]
		public System.Nullable<int> Route
		{
			get
			{
				return this._Route;
			}
			set
			{
				if ((this._Route != value))
				{
					this.OnRouteChanging(value);
					this.SendPropertyChanging();
					this._Route = value;
					this.SendPropertyChanged("Route");
					this.OnRouteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Centre_Id", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Centre_Id
		{
			get
			{
				return this._Centre_Id;
			}
			set
			{
				if ((this._Centre_Id != value))
				{
					// Once the Centre reference is loaded or assigned, changing the key directly
					// throws. Set the Centre property instead.
					if (this._Centre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCentre_IdChanging(value);
					this.SendPropertyChanging();
					this._Centre_Id = value;
					this.SendPropertyChanged("Centre_Id");
					this.OnCentre_IdChanged();
				}
			}
		}

        /// <summary>
        /// Foreign-key association: this row's Centre_Id matches the Centre's Centre_Id.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Centre_HOSetting", Storage = "_Centre", ThisKey = "Centre_Id", OtherKey = "Centre_Id", IsForeignKey = true)]
        public Centre Centre
        {
            get
            {
                return this._Centre.Entity;
            }
            set
            {
                Centre previousValue = this._Centre.Entity;
                // The setter runs on a real change, or on any assignment while the reference is
                // still unloaded. Setting null on a fresh object thus marks the reference
                // assigned.
                if (((previousValue != value)
                            || (this._Centre.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this row from the old centre's
                        // HOSettings collection. A nested null assignment then sees no change and
                        // returns.
                        this._Centre.Entity = null;
                        previousValue.HOSettings.Remove(this);
                    }
                    this._Centre.Entity = value;
                    if ((value != null))
                    {
                        value.HOSettings.Add(this);
                        // The key is written straight to the field, bypassing the Centre_Id
                        // setter. That setter would throw now that the reference is assigned.
                        this._Centre_Id = value.Centre_Id;
                    }
                    else
                    {
                        // With no centre, the foreign key becomes null.
                        this._Centre_Id = default(Nullable<decimal>);
                    }
                    this.SendPropertyChanged("Centre");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when handlers exist. It passes the shared args, so no property name is given.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object per call carries the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
