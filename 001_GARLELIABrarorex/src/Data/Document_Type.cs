/*
 * Maps one row of dbo.Document_Type and exposes the Document rows whose Document_Type_ID matches
 * it. Every setter returns early on an equal value and otherwise calls the Changing hook, raises
 * PropertyChanging, stores, raises PropertyChanged and calls the Changed hook. The Documents set
 * calls attach_Documents and detach_Documents as items are added or removed, and those set or
 * clear each Document's Document_Type so both sides agree.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Document_Type")]
	public partial class Document_Type : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument instance serves every PropertyChanging event; its empty name carries
		/// no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key assigned by the database and read back after insert; 0 on an unsaved
		/// Document_Type.
		/// </summary>
		private decimal _Document_Type_ID;
		
		/// <summary>
		/// VarChar(100) NOT NULL with CanBeNull=false, so a null name fails when the row is saved.
		/// </summary>
		private string _Document_Name;
		
		/// <summary>
		/// Bit NOT NULL; a new Document_Type starts with false.
		/// </summary>
		private bool _IsApplicable;
		
		private EntitySet<Document> _Documents;
		
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnDocument_Type_IDChanging(decimal value);
	partial void OnDocument_Type_IDChanged();
	partial void OnDocument_NameChanging(string value);
	partial void OnDocument_NameChanged();
	partial void OnIsApplicableChanging(bool value);
	partial void OnIsApplicableChanged();
	#endregion
		
		public Document_Type()
		{
			// The callbacks passed here are what keep each Document's Document_Type in step with
			// this set.
			this._Documents = new EntitySet<Document>(new Action<Document>(this.attach_Documents), new Action<Document>(this.detach_Documents));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_Type_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal Document_Type_ID
		{
			get
			{
				return this._Document_Type_ID;
			}
			set
			{
				if ((this._Document_Type_ID != value))
				{
					this.OnDocument_Type_IDChanging(value);
					this.SendPropertyChanging();
					this._Document_Type_ID = value;
					this.SendPropertyChanged("Document_Type_ID");
					this.OnDocument_Type_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Document_Name", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Document_Name
		{
			get
			{
				return this._Document_Name;
			}
			set
			{
				if ((this._Document_Name != value))
				{
					this.OnDocument_NameChanging(value);
					this.SendPropertyChanging();
					this._Document_Name = value;
					this.SendPropertyChanged("Document_Name");
					this.OnDocument_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApplicable", DbType="Bit NOT NULL")]
		public bool IsApplicable
		{
			get
			{
				return this._IsApplicable;
			}
			set
			{
				// Comparing booleans means only a real flip between true and false raises events.
				if ((this._IsApplicable != value))
				{
					this.OnIsApplicableChanging(value);
					this.SendPropertyChanging();
					this._IsApplicable = value;
					this.SendPropertyChanged("IsApplicable");
					this.OnIsApplicableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_Type_Document", Storage="_Documents", ThisKey="Document_Type_ID", OtherKey="Document_Type_ID")]
		public EntitySet<Document> Documents
		{
			get
			{
				return this._Documents;
			}
			set
			{
				// Assign refills the existing set, so attach and detach run for each affected
				// Document.
				this._Documents.Assign(value);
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
		
		private void attach_Documents(Document entity)
		{
			// Marks this type as changing, then points the added Document back here.
			this.SendPropertyChanging();
			entity.Document_Type = this;
		}
		
		private void detach_Documents(Document entity)
		{
			this.SendPropertyChanging();
			// A Document leaving the set has its Document_Type cleared.
			entity.Document_Type = null;
		}
	}
}
