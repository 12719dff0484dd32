namespace GARLELIA.Brarorex.Data
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Themes")]
	public class Theme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private decimal _Theme_Id;
        
        private string _ThemeName;
        
        private string _HeaderColour;
        
        private string _TitleBackColour;
        
        private string _TitleForeColour;
        
        private System.Nullable<double> _TitleFontSize;
        
        private string _TitleFontStylye;
        
        private string _TitleFont;
        
        private string _BodyColour;
        
        private string _FooterColour;
        
        private string _FindBackColour;
        
        private string _FindForeColour;
        
        private System.Nullable<double> _FindFontSize;
        
        private string _FindFontStylye;
        
        private string _FindFont;
        
        private string _DeleteBackColour;
        
        private string _DeleteForeColour;
        
        private System.Nullable<double> _DeleteFontSize;
        
        private string _DeleteFontStylye;
        
        private string _DeleteFont;
        
        private string _RefreshBackColour;
        
        private string _RefreshForeColour;
        
        private System.Nullable<double> _RefreshFontSize;
        
        private string _RefreshFontStylye;
        
        private string _RefreshFont;
        
        private string _SaveBackColour;
        
        private string _SaveForeColour;
        
        private System.Nullable<double> _SaveFontSize;
        
        private string _SaveFontStylye;
        
        private string _SaveFont;
        
        private string _CloseBackColour;
        
        private string _CloseForeColour;
        
        private System.Nullable<double> _CloseFontSize;
        
        private string _CloseFontStylye;
        
        private string _CloseFont;
        
        private EntitySet<User> _Users;

		public Theme()
		{
			this._Users = new EntitySet<User>(new Action<User>(this.attach_Users), new Action<User>(this.detach_Users));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Theme_Id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public decimal Theme_Id
        {
			get
			{
				return this._Theme_Id;
			}
			set
			{
				if ((this._Theme_Id != value))
				{
					this.SendPropertyChanging();
					this._Theme_Id = value;
					this.SendPropertyChanged("Theme_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThemeName", DbType="VarChar(50)")]
        public string ThemeName
        {
			get
			{
				return this._ThemeName;
			}
			set
			{
				if ((this._ThemeName != value))
				{
					this.SendPropertyChanging();
					this._ThemeName = value;
					this.SendPropertyChanged("ThemeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeaderColour", DbType="VarChar(50)")]
        public string HeaderColour
        {
			get
			{
				return this._HeaderColour;
			}
			set
			{
				if ((this._HeaderColour != value))
				{
					this.SendPropertyChanging();
					this._HeaderColour = value;
					this.SendPropertyChanged("HeaderColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleBackColour", DbType="VarChar(50)")]
        public string TitleBackColour
        {
			get
			{
				return this._TitleBackColour;
			}
			set
			{
				if ((this._TitleBackColour != value))
				{
					this.SendPropertyChanging();
					this._TitleBackColour = value;
					this.SendPropertyChanged("TitleBackColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleForeColour", DbType="VarChar(50)")]
        public string TitleForeColour
        {
			get
			{
				return this._TitleForeColour;
			}
			set
			{
				if ((this._TitleForeColour != value))
				{
					this.SendPropertyChanging();
					this._TitleForeColour = value;
					this.SendPropertyChanged("TitleForeColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleFontSize", DbType="Float")]
        public System.Nullable<double> TitleFontSize
        {
			get
			{
				return this._TitleFontSize;
			}
			set
			{
				if ((this._TitleFontSize != value))
				{
					this.SendPropertyChanging();
					this._TitleFontSize = value;
					this.SendPropertyChanged("TitleFontSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleFontStylye", DbType="VarChar(50)")]
        public string TitleFontStylye
        {
			get
			{
				return this._TitleFontStylye;
			}
			set
			{
				if ((this._TitleFontStylye != value))
				{
					this.SendPropertyChanging();
					this._TitleFontStylye = value;
					this.SendPropertyChanged("TitleFontStylye");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleFont", DbType="VarChar(50)")]
        public string TitleFont
        {
			get
			{
				return this._TitleFont;
			}
			set
			{
				if ((this._TitleFont != value))
				{
					this.SendPropertyChanging();
					this._TitleFont = value;
					this.SendPropertyChanged("TitleFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodyColour", DbType="VarChar(50)")]
        public string BodyColour
        {
			get
			{
				return this._BodyColour;
			}
			set
			{
				if ((this._BodyColour != value))
				{
					this.SendPropertyChanging();
					this._BodyColour = value;
					this.SendPropertyChanged("BodyColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FooterColour", DbType="VarChar(50)")]
        public string FooterColour
        {
			get
			{
				return this._FooterColour;
			}
			set
			{
				if ((this._FooterColour != value))
				{
					this.SendPropertyChanging();
					this._FooterColour = value;
					this.SendPropertyChanged("FooterColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FindBackColour", DbType="VarChar(50)")]
        public string FindBackColour
        {
			get
			{
				return this._FindBackColour;
			}
			set
			{
				if ((this._FindBackColour != value))
				{
					this.SendPropertyChanging();
					this._FindBackColour = value;
					this.SendPropertyChanged("FindBackColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FindForeColour", DbType="VarChar(50)")]
        public string FindForeColour
        {
			get
			{
				return this._FindForeColour;
			}
			set
			{
				if ((this._FindForeColour != value))
				{
					this.SendPropertyChanging();
					this._FindForeColour = value;
					this.SendPropertyChanged("FindForeColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FindFontSize", DbType="Float")]
        public System.Nullable<double> FindFontSize
        {
			get
			{
				return this._FindFontSize;
			}
			set
			{
				if ((this._FindFontSize != value))
				{
					this.SendPropertyChanging();
					this._FindFontSize = value;
					this.SendPropertyChanged("FindFontSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FindFontStylye", DbType="VarChar(50)")]
        public string FindFontStylye
        {
			get
			{
				return this._FindFontStylye;
			}
			set
			{
				if ((this._FindFontStylye != value))
				{
					this.SendPropertyChanging();
					this._FindFontStylye = value;
					this.SendPropertyChanged("FindFontStylye");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FindFont", DbType="VarChar(50)")]
        public string FindFont
        {
			get
			{
				return this._FindFont;
			}
			set
			{
				if ((this._FindFont != value))
				{
					this.SendPropertyChanging();
					this._FindFont = value;
					this.SendPropertyChanged("FindFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteBackColour", DbType="VarChar(50)")]
        public string DeleteBackColour
        {
			get
			{
				return this._DeleteBackColour;
			}
			set
			{
				if ((this._DeleteBackColour != value))
				{
					this.SendPropertyChanging();
					this._DeleteBackColour = value;
					this.SendPropertyChanged("DeleteBackColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteForeColour", DbType="VarChar(50)")]
        public string DeleteForeColour
        {
			get
			{
				return this._DeleteForeColour;
			}
			set
			{
				if ((this._DeleteForeColour != value))
				{
					this.SendPropertyChanging();
					this._DeleteForeColour = value;
					this.SendPropertyChanged("DeleteForeColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFontSize", DbType="Float")]
        public System.Nullable<double> DeleteFontSize
        {
			get
			{
				return this._DeleteFontSize;
			}
			set
			{
				if ((this._DeleteFontSize != value))
				{
					this.SendPropertyChanging();
					this._DeleteFontSize = value;
					this.SendPropertyChanged("DeleteFontSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFontStylye", DbType="VarChar(50)")]
        public string DeleteFontStylye
        {
			get
			{
				return this._DeleteFontStylye;
			}
			set
			{
				if ((this._DeleteFontStylye != value))
				{
					this.SendPropertyChanging();
					this._DeleteFontStylye = value;
					this.SendPropertyChanged("DeleteFontStylye");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFont", DbType="VarChar(50)")]
        public string DeleteFont
        {
			get
			{
				return this._DeleteFont;
			}
			set
			{
				if ((this._DeleteFont != value))
				{
					this.SendPropertyChanging();
					this._DeleteFont = value;
					this.SendPropertyChanged("DeleteFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshBackColour", DbType="VarChar(50)")]
        public string RefreshBackColour
        {
			get
			{
				return this._RefreshBackColour;
			}
			set
			{
				if ((this._RefreshBackColour != value))
				{
					this.SendPropertyChanging();
					this._RefreshBackColour = value;
					this.SendPropertyChanged("RefreshBackColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshForeColour", DbType="VarChar(50)")]
        public string RefreshForeColour
        {
			get
			{
				return this._RefreshForeColour;
			}
			set
			{
				if ((this._RefreshForeColour != value))
				{
					this.SendPropertyChanging();
					this._RefreshForeColour = value;
					this.SendPropertyChanged("RefreshForeColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshFontSize", DbType="Float")]
        public System.Nullable<double> RefreshFontSize
        {
			get
			{
				return this._RefreshFontSize;
			}
			set
			{
				if ((this._RefreshFontSize != value))
				{
					this.SendPropertyChanging();
					this._RefreshFontSize = value;
					this.SendPropertyChanged("RefreshFontSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshFontStylye", DbType="VarChar(50)")]
        public string RefreshFontStylye
        {
			get
			{
				return this._RefreshFontStylye;
			}
			set
			{
				if ((this._RefreshFontStylye != value))
				{
					this.SendPropertyChanging();
					this._RefreshFontStylye = value;
					this.SendPropertyChanged("RefreshFontStylye");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshFont", DbType="VarChar(50)")]
        public string RefreshFont
        {
			get
			{
				return this._RefreshFont;
			}
			set
			{
				if ((this._RefreshFont != value))
				{
					this.SendPropertyChanging();
					this._RefreshFont = value;
					this.SendPropertyChanged("RefreshFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveBackColour", DbType="VarChar(50)")]
        public string SaveBackColour
        {
			get
			{
				return this._SaveBackColour;
			}
			set
			{
				if ((this._SaveBackColour != value))
				{
					this.SendPropertyChanging();
					this._SaveBackColour = value;
					this.SendPropertyChanged("SaveBackColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveForeColour", DbType="VarChar(50)")]
        public string SaveForeColour
        {
			get
			{
				return this._SaveForeColour;
			}
			set
			{
				if ((this._SaveForeColour != value))
				{
					this.SendPropertyChanging();
					this._SaveForeColour = value;
					this.SendPropertyChanged("SaveForeColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveFontSize", DbType="Float")]
        public System.Nullable<double> SaveFontSize
        {
			get
			{
				return this._SaveFontSize;
			}
			set
			{
				if ((this._SaveFontSize != value))
				{
					this.SendPropertyChanging();
					this._SaveFontSize = value;
					this.SendPropertyChanged("SaveFontSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveFontStylye", DbType="VarChar(50)")]
        public string SaveFontStylye
        {
			get
			{
				return this._SaveFontStylye;
			}
			set
			{
				if ((this._SaveFontStylye != value))
				{
					this.SendPropertyChanging();
					this._SaveFontStylye = value;
					this.SendPropertyChanged("SaveFontStylye");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveFont", DbType="VarChar(50)")]
        public string SaveFont
        {
			get
			{
				return this._SaveFont;
			}
			set
			{
				if ((this._SaveFont != value))
				{
					this.SendPropertyChanging();
					this._SaveFont = value;
					this.SendPropertyChanged("SaveFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseBackColour", DbType="VarChar(50)")]
        public string CloseBackColour
        {
			get
			{
				return this._CloseBackColour;
			}
			set
			{
				if ((this._CloseBackColour != value))
				{
					this.SendPropertyChanging();
					this._CloseBackColour = value;
					this.SendPropertyChanged("CloseBackColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseForeColour", DbType="VarChar(50)")]
        public string CloseForeColour
        {
			get
			{
				return this._CloseForeColour;
			}
			set
			{
				if ((this._CloseForeColour != value))
				{
					this.SendPropertyChanging();
					this._CloseForeColour = value;
					this.SendPropertyChanged("CloseForeColour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseFontSize", DbType="Float")]
        public System.Nullable<double> CloseFontSize
        {
			get
			{
				return this._CloseFontSize;
			}
			set
			{
				if ((this._CloseFontSize != value))
				{
					this.SendPropertyChanging();
					this._CloseFontSize = value;
					this.SendPropertyChanged("CloseFontSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseFontStylye", DbType="VarChar(50)")]
        public string CloseFontStylye
        {
			get
			{
				return this._CloseFontStylye;
			}
			set
			{
				if ((this._CloseFontStylye != value))
				{
					this.SendPropertyChanging();
					this._CloseFontStylye = value;
					this.SendPropertyChanged("CloseFontStylye");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseFont", DbType="VarChar(50)")]
        public string CloseFont
        {
			get
			{
				return this._CloseFont;
			}
			set
			{
				if ((this._CloseFont != value))
				{
					this.SendPropertyChanging();
					this._CloseFont = value;
					this.SendPropertyChanged("CloseFont");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Theme_User", Storage="_Users", ThisKey="Theme_Id", OtherKey="ThemeId")]
        public EntitySet<User> Users
        {
			get
			{
				return this._Users;
			}
			set
			{
				this._Users.Assign(value);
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
        private void attach_Users(User entity)
        {
            this.SendPropertyChanging();
            entity.Theme = this;
        }

        private void detach_Users(User entity)
        {
            this.SendPropertyChanging();
            entity.Theme = null;
        }
    }
}
#pragma warning restore 1591
