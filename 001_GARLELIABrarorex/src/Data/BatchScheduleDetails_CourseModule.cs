/*
 * Maps each row of the BatchScheduleDetails_CourseModule table to an object that LINQ to SQL can
 * track: a link between one Batch_Schedule_Detail and one Module, plus an IsBatchEnd flag. Each
 * column setter does nothing when the value is unchanged. Otherwise it runs its partial Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and runs its Changed
 * hook, in that order. The two key columns share state with the two navigation properties. The
 * navigation setters keep the key fields and the parents' child collections in step, and once a
 * parent reference is loaded or assigned, the raw key setters refuse changes.
 */
namespace GARLELIA.Brarorex.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BatchScheduleDetails_CourseModule")]
	public partial class BatchScheduleDetails_CourseModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object for PropertyChanging, so that event never names
		/// the property about to change, and no arguments are allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _BatchDetails_CourseModuleId;
		
		private decimal _Batch_Schedule_Detail_ID;
		
		private decimal _Module_Id;
		
		private bool _IsBatchEnd;
		
		/// <summary>
		/// Holds the parent row, loaded or assigned. Its HasLoadedOrAssignedValue flag decides
		/// whether Batch_Schedule_Detail_ID may still be set directly.
		/// </summary>
		private EntityRef<Batch_Schedule_Detail> _Batch_Schedule_Detail;
		
		private EntityRef<Module> _Module;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial hooks for the other half of the partial class. Any hook that nowhere
		/// has a body is dropped by the language, together with every call to it.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnBatchDetails_CourseModuleIdChanging(decimal value);
		partial void OnBatchDetails_CourseModuleIdChanged();
		partial void OnBatch_Schedule_Detail_IDChanging(decimal value);
		partial void OnBatch_Schedule_Detail_IDChanged();
		partial void OnModule_IdChanging(decimal value);
		partial void OnModule_IdChanged();
		partial void OnIsBatchEndChanging(bool value);
		partial void OnIsBatchEndChanged();
		#endregion
		
		public BatchScheduleDetails_CourseModule()
		{
			// Default EntityRef values start both references unloaded and unassigned, so the key
			// setters stay open until a parent is attached or loaded.
			this._Batch_Schedule_Detail = default(EntityRef<Batch_Schedule_Detail>);
			this._Module = default(EntityRef<Module>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity value on insert, and AutoSync.OnInsert copies it back
		/// into the object once the insert is submitted; until then it holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchDetails_CourseModuleId", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal BatchDetails_CourseModuleId
		{
			get
			{
				return this._BatchDetails_CourseModuleId;
			}
			set
			{
				if ((this._BatchDetails_CourseModuleId != value))
				{
					this.OnBatchDetails_CourseModuleIdChanging(value);
					this.SendPropertyChanging();
					this._BatchDetails_CourseModuleId = value;
					this.SendPropertyChanged("BatchDetails_CourseModuleId");
					this.OnBatchDetails_CourseModuleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Batch_Schedule_Detail_ID", DbType="Decimal(18,0) NOT NULL")]
		public decimal Batch_Schedule_Detail_ID
		{
			get
			{
				return this._Batch_Schedule_Detail_ID;
			}
			set
			{
				if ((this._Batch_Schedule_Detail_ID != value))
				{
					// Once the parent object is loaded or assigned, the key must change through
					// the Batch_Schedule_Detail property instead, so that key and reference cannot
					// disagree; changing it here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBatch_Schedule_Detail_IDChanging(value);
					this.SendPropertyChanging();
					this._Batch_Schedule_Detail_ID = value;
					this.SendPropertyChanged("Batch_Schedule_Detail_ID");
					this.OnBatch_Schedule_Detail_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module_Id", DbType="Decimal(18,0) NOT NULL")]
		public decimal Module_Id
		{
			get
			{
				return this._Module_Id;
			}
			set
			{
				if ((this._Module_Id != value))
				{
					// Same rule as for Batch_Schedule_Detail_ID: while Module is loaded or
					// assigned, change the key through the Module property.
					if (this._Module.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModule_IdChanging(value);
					this.SendPropertyChanging();
					this._Module_Id = value;
					this.SendPropertyChanged("Module_Id");
					this.OnModule_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBatchEnd", DbType="Bit NOT NULL")]
		public bool IsBatchEnd
		{
			get
			{
				return this._IsBatchEnd;
			}
			set
			{
				if ((this._IsBatchEnd != value))
				{
					this.OnIsBatchEndChanging(value);
					this.SendPropertyChanging();
					this._IsBatchEnd = value;
					this.SendPropertyChanged("IsBatchEnd");
					this.OnIsBatchEndChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the row for deletion on the next
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Batch_Schedule_Detail_BatchScheduleDetails_CourseModule", Storage="_Batch_Schedule_Detail", ThisKey="Batch_Schedule_Detail_ID", OtherKey="Batch_Schedule_Detail_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Batch_Schedule_Detail Batch_Schedule_Detail
		{
			get
			{
				return this._Batch_Schedule_Detail.Entity;
			}
			set
			{
				Batch_Schedule_Detail previousValue = this._Batch_Schedule_Detail.Entity;
				// The second test lets the first assignment run even when it passes the value
				// already held, such as null onto an unloaded reference, so that the reference
				// still becomes assigned.
				if (((previousValue != value) 
							|| (this._Batch_Schedule_Detail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						// Entity is cleared before Remove. If the old parent's collection calls
						// back into this setter to clear it, that call finds null already assigned
						// and changes nothing.
						this._Batch_Schedule_Detail.Entity = null;
						previousValue.BatchScheduleDetails_CourseModules.Remove(this);
					}
					this._Batch_Schedule_Detail.Entity = value;
					if (value != null)
					{
						// If the new parent's collection calls back here on Add, Entity already
						// equals value, so that call changes nothing.
						value.BatchScheduleDetails_CourseModules.Add(this);
						// The key field is written directly, skipping the Batch_Schedule_Detail_ID
						// setter, which would throw now that the reference is assigned; no
						// PropertyChanged is raised for the key itself. Example: a parent whose
						// Batch_Schedule_Detail_ID is 42 leaves this field at 42.
						this._Batch_Schedule_Detail_ID = value.Batch_Schedule_Detail_ID;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._Batch_Schedule_Detail_ID = default(decimal);
					}
					this.SendPropertyChanged("Batch_Schedule_Detail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Module_BatchScheduleDetails_CourseModule", Storage="_Module", ThisKey="Module_Id", OtherKey="ModuleId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Module Module
		{
			get
			{
				return this._Module.Entity;
			}
			set
			{
				Module previousValue = this._Module.Entity;
				if (((previousValue != value) 
							|| (this._Module.HasLoadedOrAssignedValue == false)))
				{
					// Same sequence as Batch_Schedule_Detail: leave the old Module's list, join
					// the new one's, then copy its ModuleId into Module_Id, or 0 when value is
					// null.
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Module.Entity = null;
						previousValue.BatchScheduleDetails_CourseModules.Remove(this);
					}
					this._Module.Entity = value;
					if (value != null)
					{
						value.BatchScheduleDetails_CourseModules.Add(this);
						this._Module_Id = value.ModuleId;
					}
					else
					{
						this._Module_Id = default(decimal);
					}
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before each stored change so that a listening change tracker can record the old
		/// values first; with no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments that carry the changed
		/// property's name.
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
