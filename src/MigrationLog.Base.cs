#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Formatting;
using Welririx.Core.StrongTypingObject;

namespace Welririx.Core.Migration
{
	#region MigrationLog
	/// <summary>
	/// MigrationLog
	/// </summary>
	[Serializable]
	public class MigrationLog : MigrationLogBase, IMigrationLog
	{		
		#region Constructors
		public MigrationLog()
		{
		}
		public MigrationLog( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
		}
		#endregion
		#region Public Methods
		public override Result Add()
		{
			var r = BeginTransaction("A_1121_6870");
			if (r.IsSuccess)
			{
				try
				{
					r = AddInternal();
					if(r.IsSuccess)
					{
						r = CommitTransaction("A_1121_6870");
					}
					else
					{
						r += RollBackTransaction("A_1121_6870");
					}
				}
				catch(Exception e)
				{
					r += RollBackTransaction("A_1121_6870");
					r += new Result(2031,Welririx.Core.ResultSeverity.Fatal, e);
				}
			}
			return r;
		}
		public override Result Update()
		{
			var r = BeginTransaction("U_1121_6870");
			if (r.IsSuccess)
			{
				try
				{
					r = UpdateInternal();
					if(r.IsSuccess)
					{
						r = CommitTransaction("U_1121_6870");
					}
					else
					{
						r += RollBackTransaction("U_1121_6870");
					}
				}
				catch(Exception e)
				{
					r += RollBackTransaction("U_1121_6870");
					r += new Result(2032,Welririx.Core.ResultSeverity.Fatal, e);
				}
			}
			return r;
		}
		public override Result Delete()
		{
			var r = BeginTransaction("D_1121_6870");
			if (r.IsSuccess)
			{
				try
				{
					r = DeleteInternal();
					if(r.IsSuccess)
					{
						r = CommitTransaction("D_1121_6870");
					}
					else
					{
						r += RollBackTransaction("D_1121_6870");
					}
				}
				catch(Exception e)
				{
					r += RollBackTransaction("D_1121_6870");
					r += new Result(2033,Welririx.Core.ResultSeverity.Fatal, e);
				}
			}
			return r;
		}
		#endregion
	}
	#endregion

	#region MigrationLogCollectionBase
	/// <summary>
	/// MigrationLog All Records
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
	public class MigrationLogCollectionBase : ComponentCollection, IMigrationLogCollectionBase
	{
		#region Variables
		private MigrationLogBase.MigrationLogBaseData _migrationLogBaseData = new MigrationLogBase.MigrationLogBaseData();  
		#endregion

		#region Constructors
		public MigrationLogCollectionBase()
		{
			m_sTableName = "MIGRATIONLOG";
			KeyColumns.Add( new DBRef( m_sTableName, "MIGRATIONLOGKEY" ));

			SetDefaultValues();
		}
		public MigrationLogCollectionBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
			m_sTableName = "MIGRATIONLOG";
			KeyColumns.Add( new DBRef( m_sTableName, "MIGRATIONLOGKEY" ));

			SetDefaultValues();
		}
		#endregion

		#region Properties
		#region ChildMoniker
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.Migration.MigrationLog";
			}
		}
		#endregion
		#region MigrationLogKey
		public virtual int MigrationLogKey
		{
			get
			{				
				return _migrationLogBaseData.MIGRATIONLOGKEY;
			}
			set
			{
				bool bNotify = false;
				bool bNotifyProperty = false;
				if (_migrationLogBaseData.MIGRATIONLOGKEY != value)
				{
					_migrationLogBaseData.SetDirty( "MIGRATIONLOGKEY" );
					bNotifyProperty = true;					
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_migrationLogBaseData.SetNull( "MIGRATIONLOGKEY" );
					_migrationLogBaseData.MIGRATIONLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_migrationLogBaseData.SetNotNull( "MIGRATIONLOGKEY" );
					_migrationLogBaseData.MIGRATIONLOGKEY = value;
				}

				if (bNotify)
					NotifyParent();
				if (bNotifyProperty)
					InternalOnPropertyChanged("MIGRATIONLOGKEY",_migrationLogBaseData.MIGRATIONLOGKEY);
			}
		}
		#endregion
		#region SystemLicense
		public override string SystemLicense
		{
			get
			{
				return ""; 
			}
		}
		#endregion
		#region UnderlyingDataStore
		[Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _migrationLogBaseData; 
			}
		}
		#endregion
		#endregion

		#region Overridden Implementation Methods
		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			var r = Result.Success;
			switch (name.ToUpper())
			{
				case "MIGRATIONLOGKEY":
				{
					if (value is int)
					{
						if ((int)value != _migrationLogBaseData.MIGRATIONLOGKEY)
						{
							_migrationLogBaseData.SetDirty( "MIGRATIONLOGKEY" );
							IsValid = false;
							IsLoaded = false;
							_migrationLogBaseData.MIGRATIONLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("MIGRATIONLOGKEY",_migrationLogBaseData.MIGRATIONLOGKEY);
						}
						if (IsEmptyValue(value))
						{
							_migrationLogBaseData.SetNull( "MIGRATIONLOGKEY" );
						}
						else
						{
							_migrationLogBaseData.SetNotNull( "MIGRATIONLOGKEY" );
						}
					}
					else
					{
						r = new Result( 28011, ResultSeverity.Fatal, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ));
					}
					break;
				}
				default:
				{
					r = base.SetDataValue( name, value );
					break;
				}
			}
			return r;
		}
		#endregion
		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object o = null;
			switch (name.ToUpper())
			{
				case "MIGRATIONLOGKEY":
				{
					o = _migrationLogBaseData.MIGRATIONLOGKEY;
					break;
				}
				default:
				{
					o = base.GetDataValue( name );
					break;
				}
			}
			return o;
		}
		#endregion
		#region SetDefaultValues
		public override void SetDefaultValues()
		{ 
			_migrationLogBaseData.ADDBY = NullDefault.StringDefault;
			_migrationLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_migrationLogBaseData.ITEM = NullDefault.StringDefault;
			_migrationLogBaseData.MIGRATIONLOGKEY = NullDefault.IntDefault;
			_migrationLogBaseData.MODBY = NullDefault.StringDefault;
			_migrationLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_migrationLogBaseData.RESULTCODE = NullDefault.StringDefault;
			_migrationLogBaseData.RESULTDESC = NullDefault.StringDefault;
			_migrationLogBaseData.RESULTSEVERITY = NullDefault.StringDefault;
			_migrationLogBaseData.VERSION = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
		#endregion
		#region GetSchemaTable
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
		    return MigrationLogBase.GetSchemaTable( out oTable );
		}
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
		    return MigrationLogBase.GetSchemaTable( out oTable );
		}
		#endregion
		#endregion
	}
	#endregion

	#region MigrationLogCollection 
	/// <summary>
	/// MigrationLog All Records
	/// </summary>
	[Serializable]
	public class MigrationLogCollection : MigrationLogCollectionBase, IMigrationLogCollection 
	{
		#region Constructors
		public MigrationLogCollection()
		{
		}
		public MigrationLogCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
		}
		#endregion
	}
	#endregion
}
