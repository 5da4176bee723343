using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Migration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class MigrationLogBase : Welririx.Core.Business.Component, 
        IMigrationLogBase
    {

        public MigrationLogBase()
        {
            m_sTableName = "MIGRATIONLOG";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MIGRATIONLOGKEY"));
            SetDefaultValues();

        }

        public MigrationLogBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "MIGRATIONLOG";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MIGRATIONLOGKEY"));
            SetDefaultValues();
        }

        #region Public Properties

        public virtual string Item
        {
            get
            {
                if (CanAutoLoad("ITEM"))
                {
                    this.LoadByKey();
                }
                return this._migrationLogBaseData.ITEM;
            }
            set
            {
                if (CanAutoLoad("ITEM"))
                {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if (this._migrationLogBaseData.ITEM != value)
                {
                    this._migrationLogBaseData.SetDirty("ITEM");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._migrationLogBaseData.SetNull("ITEM");
                    this._migrationLogBaseData.ITEM = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._migrationLogBaseData.SetNotNull("ITEM");
                    this._migrationLogBaseData.ITEM = value;
                }
                if (bNotify)
                {
                    this.InternalOnPropertyChanged("ITEM", this._migrationLogBaseData.ITEM);
                }

            }
        }

        public virtual Int32 MigrationLogKey
        {
            get
            {
                return this._migrationLogBaseData.MIGRATIONLOGKEY;
            }
            set
            {
                bool bNotify = false;
                bool bNotifyPropertyChanged = false;
                if (this._migrationLogBaseData.MIGRATIONLOGKEY != value)
                {
                    this._migrationLogBaseData.SetDirty("MIGRATIONLOGKEY");
                    bNotifyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;

                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._migrationLogBaseData.SetNull("MIGRATIONLOGKEY");
                    this._migrationLogBaseData.MIGRATIONLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    this._migrationLogBaseData.SetNotNull("MIGRATIONLOGKEY");
                    this._migrationLogBaseData.MIGRATIONLOGKEY = value;
                }
                if (bNotify)
                {
                    NotifyParent();
                }
                if (bNotifyPropertyChanged)
                {
                    this.InternalOnPropertyChanged("MIGRATIONLOGKEY", this._migrationLogBaseData.MIGRATIONLOGKEY);
                }
            }
        }

        public virtual string ResultCode
        {
            get
            {
                if (CanAutoLoad("RESULTCODE"))
                {
                    this.LoadByKey();
                }
                return this._migrationLogBaseData.RESULTCODE;
            }
            set
            {
                if (CanAutoLoad("RESULTCODE"))
                {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if (this._migrationLogBaseData.RESULTCODE != value)
                {
                    this._migrationLogBaseData.SetDirty("RESULTCODE");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._migrationLogBaseData.SetNull("RESULTCODE");
                    this._migrationLogBaseData.RESULTCODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._migrationLogBaseData.SetNotNull("RESULTCODE");
                    this._migrationLogBaseData.RESULTCODE = value;
                }
                if (bNotify)
                {
                    this.InternalOnPropertyChanged("RESULTCODE", this._migrationLogBaseData.RESULTCODE);
                }

            }
        }

        public virtual string ResultDescription
        {
            get
            {
                if (CanAutoLoad("RESULTDESC"))
                {
                    this.LoadByKey();
                }
                return this._migrationLogBaseData.RESULTDESC;
            }
            set
            {
                if (CanAutoLoad("RESULTDESC"))
                {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if (this._migrationLogBaseData.RESULTDESC != value)
                {
                    this._migrationLogBaseData.SetDirty("RESULTDESC");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._migrationLogBaseData.SetNull("RESULTDESC");
                    this._migrationLogBaseData.RESULTDESC = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._migrationLogBaseData.SetNotNull("RESULTDESC");
                    this._migrationLogBaseData.RESULTDESC = value;
                }
                if (bNotify)
                {
                    this.InternalOnPropertyChanged("RESULTDESC", this._migrationLogBaseData.RESULTDESC);
                }

            }
        }

        public virtual string ResultSeverity
        {
            get
            {
                if (CanAutoLoad("RESULTSEVERITY"))
                {
                    this.LoadByKey();
                }
                return this._migrationLogBaseData.RESULTSEVERITY;
            }
            set
            {
                if (CanAutoLoad("RESULTSEVERITY"))
                {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if (this._migrationLogBaseData.RESULTSEVERITY != value)
                {
                    this._migrationLogBaseData.SetDirty("RESULTSEVERITY");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._migrationLogBaseData.SetNull("RESULTSEVERITY");
                    this._migrationLogBaseData.RESULTSEVERITY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._migrationLogBaseData.SetNotNull("RESULTSEVERITY");
                    this._migrationLogBaseData.RESULTSEVERITY = value;
                }
                if (bNotify)
                {
                    this.InternalOnPropertyChanged("RESULTSEVERITY", this._migrationLogBaseData.RESULTSEVERITY);
                }

            }
        }

        public virtual string Version
        {
            get
            {
                if (CanAutoLoad("VERSION"))
                {
                    this.LoadByKey();
                }
                return this._migrationLogBaseData.VERSION;
            }
            set
            {
                if (CanAutoLoad("VERSION"))
                {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if (this._migrationLogBaseData.VERSION != value)
                {
                    this._migrationLogBaseData.SetDirty("VERSION");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._migrationLogBaseData.SetNull("VERSION");
                    this._migrationLogBaseData.VERSION = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._migrationLogBaseData.SetNotNull("VERSION");
                    this._migrationLogBaseData.VERSION = value;
                }
                if (bNotify)
                {
                    this.InternalOnPropertyChanged("VERSION", this._migrationLogBaseData.VERSION);
                }

            }
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return this._migrationLogBaseData;
            }
        }

        #endregion

        #region Special Functions

        protected override Welririx.Core.Result CheckAllRequired()
        {
            return base.CheckAllRequired();
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            return base.CheckChildrenInDatabase();
        }

        public override object GetDataValue(string name)
        {
            object objReturn = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.ADDDTTM;
                    break;
                case "ITEM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.ITEM;
                    break;
                case "MIGRATIONLOGKEY":
                    objReturn = this._migrationLogBaseData.MIGRATIONLOGKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.MODDTTM;
                    break;
                case "RESULTCODE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.RESULTCODE;
                    break;
                case "RESULTDESC":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.RESULTDESC;
                    break;
                case "RESULTSEVERITY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.RESULTSEVERITY;
                    break;
                case "VERSION":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objReturn = this._migrationLogBaseData.VERSION;
                    break;
                default:
                    objReturn = base.GetDataValue(name);
                    break;
            }

            return objReturn;
        }

        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            return Welririx.Core.Result.Success;
        }

        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = @"MIGRATIONLOG";
                        oTable.Owner = @"Core_Migration";
                        oTable.CommonID = @"MigrationLog";
                        oTable.ProductFamily = @"Core.Migration";
                        oTable.HasNullRec = true;
                        oTable.Moniker = @"Welririx.Core.Migration.MigrationLog";
                        oTable.TableType = Welririx.Core.Data.TableType.UserTable;
                                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"ADDBY";
                    column.CommonID = @"AddedBy";
                    column.DataType = @"V";
                    column.ParentObject = oTable;
                    column.Length = 30;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"ADDDTTM";
                    column.CommonID = @"AddedDateTime";
                    column.DataType = @"T";
                    column.ParentObject = oTable;
                    column.Length = 0;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"GETDATE()";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"ITEM";
                    column.CommonID = @"Item";
                    column.DataType = @"V";
                    column.ParentObject = oTable;
                    column.Length = 300;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("ITEM", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"MODBY";
                    column.CommonID = @"LastModifiedBy";
                    column.DataType = @"V";
                    column.ParentObject = oTable;
                    column.Length = 30;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"MODDTTM";
                    column.CommonID = @"LastModifiedDateTime";
                    column.DataType = @"T";
                    column.ParentObject = oTable;
                    column.Length = 0;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"MIGRATIONLOGKEY";
                    column.CommonID = @"MigrationLogKey";
                    column.DataType = @"I";
                    column.ParentObject = oTable;
                    column.Length = 0;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    column.Key = @"PRIMARY";
                    column.RefTable = "ZEQ_MIGRATIONLOG";
                    oTable.PrimaryKeyColl.Add("MIGRATIONLOGKEY");
                    oTable.Columns.Add("MIGRATIONLOGKEY", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"RESULTCODE";
                    column.CommonID = @"ResultCode";
                    column.DataType = @"V";
                    column.ParentObject = oTable;
                    column.Length = 30;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("RESULTCODE", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"RESULTDESC";
                    column.CommonID = @"ResultDescription";
                    column.DataType = @"N";
                    column.ParentObject = oTable;
                    column.Length = 0;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("RESULTDESC", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"RESULTSEVERITY";
                    column.CommonID = @"ResultSeverity";
                    column.DataType = @"V";
                    column.ParentObject = oTable;
                    column.Length = 30;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("RESULTSEVERITY", column);
                }
                            {
                    var column = new Welririx.Core.Data.SchemaColumn();
                    column.Name = @"VERSION";
                    column.CommonID = @"Version";
                    column.DataType = @"V";
                    column.ParentObject = oTable;
                    column.Length = 30;
                    column.UseSearchOrder = 0;
                    column.ShowSearchOrder = 0;
                    column.DefaultValue = @"";
                    column.HasCheckConstraint = false;
                    oTable.Columns.Add("VERSION", column);
                }

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return Welririx.Core.Result.Success;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default:
                    return null;
            }
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result functionResult = GetSchemaTable(out oTable);
            if (functionResult.IsSuccess)
            {
                functionResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return functionResult;
        }

        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result functionResult = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._migrationLogBaseData.ADDBY)
                        {
                            this._migrationLogBaseData.SetDirty("ADDBY");
                            this._migrationLogBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._migrationLogBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("ADDBY");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }

                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._migrationLogBaseData.ADDDTTM)
                        {
                            this._migrationLogBaseData.SetDirty("ADDDTTM");
                            this._migrationLogBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._migrationLogBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("ADDDTTM");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }

                    break;
                case "ITEM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._migrationLogBaseData.ITEM)
                        {
                            this._migrationLogBaseData.SetDirty("ITEM");
                            this._migrationLogBaseData.ITEM = (string)value;
                            this.InternalOnPropertyChanged("ITEM", this._migrationLogBaseData.ITEM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("ITEM");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("ITEM");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }

                    break;
                case "MIGRATIONLOGKEY":
                    if (value is Int32)
                    {
                        if ((Int32)value != this._migrationLogBaseData.MIGRATIONLOGKEY)
                        {
                            this._migrationLogBaseData.SetDirty("MIGRATIONLOGKEY");
                            IsValid = false;
                            IsLoaded = false;

                            this._migrationLogBaseData.MIGRATIONLOGKEY = (Int32)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("MIGRATIONLOGKEY", this._migrationLogBaseData.MIGRATIONLOGKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("MIGRATIONLOGKEY");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("MIGRATIONLOGKEY");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }

                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._migrationLogBaseData.MODBY)
                        {
                            this._migrationLogBaseData.SetDirty("MODBY");
                            this._migrationLogBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._migrationLogBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("MODBY");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }

                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._migrationLogBaseData.MODDTTM)
                        {
                            this._migrationLogBaseData.SetDirty("MODDTTM");
                            this._migrationLogBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._migrationLogBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("MODDTTM");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }

                    break;
                case "RESULTCODE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._migrationLogBaseData.RESULTCODE)
                        {
                            this._migrationLogBaseData.SetDirty("RESULTCODE");
                            this._migrationLogBaseData.RESULTCODE = (string)value;
                            this.InternalOnPropertyChanged("RESULTCODE", this._migrationLogBaseData.RESULTCODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("RESULTCODE");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("RESULTCODE");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }

                    break;
                case "RESULTDESC":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._migrationLogBaseData.RESULTDESC)
                        {
                            this._migrationLogBaseData.SetDirty("RESULTDESC");
                            this._migrationLogBaseData.RESULTDESC = (string)value;
                            this.InternalOnPropertyChanged("RESULTDESC", this._migrationLogBaseData.RESULTDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("RESULTDESC");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("RESULTDESC");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }

                    break;
                case "RESULTSEVERITY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._migrationLogBaseData.RESULTSEVERITY)
                        {
                            this._migrationLogBaseData.SetDirty("RESULTSEVERITY");
                            this._migrationLogBaseData.RESULTSEVERITY = (string)value;
                            this.InternalOnPropertyChanged("RESULTSEVERITY", this._migrationLogBaseData.RESULTSEVERITY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("RESULTSEVERITY");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("RESULTSEVERITY");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }

                    break;
                case "VERSION":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._migrationLogBaseData.VERSION)
                        {
                            this._migrationLogBaseData.SetDirty("VERSION");
                            this._migrationLogBaseData.VERSION = (string)value;
                            this.InternalOnPropertyChanged("VERSION", this._migrationLogBaseData.VERSION);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._migrationLogBaseData.SetNull("VERSION");
                        }
                        else
                        {
                            this._migrationLogBaseData.SetNotNull("VERSION");
                        }

                    }
                    else
                    {
                        functionResult = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }

                    break;
                default:
                    functionResult = base.SetDataValue(name, value);
                    break;
            }
                return functionResult;
        }

        public override void SetDefaultValues()
        {
            this._migrationLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._migrationLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._migrationLogBaseData.ITEM = Welririx.Core.Business.NullDefault.StringDefault;
            this._migrationLogBaseData.MIGRATIONLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._migrationLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._migrationLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._migrationLogBaseData.RESULTCODE = Welririx.Core.Business.NullDefault.StringDefault;
            this._migrationLogBaseData.RESULTDESC = Welririx.Core.Business.NullDefault.StringDefault;
            this._migrationLogBaseData.RESULTSEVERITY = Welririx.Core.Business.NullDefault.StringDefault;
            this._migrationLogBaseData.VERSION = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        #endregion

        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;

        private MigrationLogBaseData _migrationLogBaseData = new MigrationLogBaseData();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class MigrationLogBaseData : ComponentData<MigrationLogBaseData>
        {
            #region Public Fields

            public string ADDBY;

            public DateTime ADDDTTM;

            public string ITEM;

            public Int32 MIGRATIONLOGKEY;

            public string MODBY;

            public DateTime MODDTTM;

            public string RESULTCODE;

            public string RESULTDESC;

            public string RESULTSEVERITY;

            public string VERSION;

            #endregion

            #region Construction/Initialization/Cleanup

            public MigrationLogBaseData()
                : base(10)
            {
            }

            #endregion

            #region Component Implementation

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "ITEM":
                        iIndex = 2;
                        break;
                    case "MIGRATIONLOGKEY":
                        iIndex = 3;
                        break;
                    case "MODBY":
                        iIndex = 4;
                        break;
                    case "MODDTTM":
                        iIndex = 5;
                        break;
                    case "RESULTCODE":
                        iIndex = 6;
                        break;
                    case "RESULTDESC":
                        iIndex = 7;
                        break;
                    case "RESULTSEVERITY":
                        iIndex = 8;
                        break;
                    case "VERSION":
                        iIndex = 9;
                        break;
                }

                return iIndex;
            }

            protected override void Copy(MigrationLogBaseData from, MigrationLogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ITEM = from.ITEM;
                to.MIGRATIONLOGKEY = from.MIGRATIONLOGKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESULTCODE = from.RESULTCODE;
                to.RESULTDESC = from.RESULTDESC;
                to.RESULTSEVERITY = from.RESULTSEVERITY;
                to.VERSION = from.VERSION;
            }

            #endregion
        }
    }
}
