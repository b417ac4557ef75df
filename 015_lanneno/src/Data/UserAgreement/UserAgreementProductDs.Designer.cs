namespace lanneno.Data.UserAgreement {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public partial class UserAgreementProductDs {

        public partial class tblUserAgreementProductDataTable : TypedTableBase<tblUserAgreementProductRow> {
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblUserAgreementProductRowChangeEventHandler tblUserAgreementProductRowChanging {
                add {
                    this.tblUserAgreementProductRowChangingHandler += value;
                }
                remove {
                    this.tblUserAgreementProductRowChangingHandler -= value;
                }
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblUserAgreementProductRowChangeEventHandler tblUserAgreementProductRowChanged {
                add {
                    this.tblUserAgreementProductRowChangedHandler += value;
                }
                remove {
                    this.tblUserAgreementProductRowChangedHandler -= value;
                }
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblUserAgreementProductRowChangeEventHandler tblUserAgreementProductRowDeleting {
                add {
                    this.tblUserAgreementProductRowDeletingHandler += value;
                }
                remove {
                    this.tblUserAgreementProductRowDeletingHandler -= value;
                }
            }

            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblUserAgreementProductRowChangeEventHandler tblUserAgreementProductRowDeleted {
                add {
                    this.tblUserAgreementProductRowDeletedHandler += value;
                }
                remove {
                    this.tblUserAgreementProductRowDeletedHandler -= value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddtblUserAgreementProductRow(tblUserAgreementProductRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblUserAgreementProductRow AddtblUserAgreementProductRow(long IDLevelAgreement, tblUserAgreementReferenceTypeRow parenttblUserAgreementReferenceTypeRowByFK_tblUserAgreementReferenceType_tblUserAgreementProduct, System.DateTime DateSubscribed, System.DateTime DateTerminated, System.DateTime EffectiveFrom, System.DateTime EffectiveTill) {
                tblUserAgreementProductRow rowtblUserAgreementProductRow = ((tblUserAgreementProductRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
            null,
            IDLevelAgreement,
            null,
            DateSubscribed,
            DateTerminated,
            EffectiveFrom,
            EffectiveTill};
                if ((parenttblUserAgreementReferenceTypeRowByFK_tblUserAgreementReferenceType_tblUserAgreementProduct != null)) {
                    columnValuesArray[2] = parenttblUserAgreementReferenceTypeRowByFK_tblUserAgreementReferenceType_tblUserAgreementProduct[0];
                }
                rowtblUserAgreementProductRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblUserAgreementProductRow);
                return rowtblUserAgreementProductRow;
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblUserAgreementProductRow FindByID(long ID) {
                return ((tblUserAgreementProductRow)(this.Rows.Find(new object[] {
                            ID})));
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override DataTable Clone() {
                tblUserAgreementProductDataTable cln = ((tblUserAgreementProductDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataTable CreateInstance() {
                return new tblUserAgreementProductDataTable();
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnID = base.Columns[HiddenStrings.HiddenText.Get(-956338596 ^ -956341916)];
                this.columnIDLevelAgreement = base.Columns[HiddenStrings.HiddenText.Get(1625376870 ^ 1226980829 ^ 700619003)];
                this.columnIDRefType = base.Columns[HiddenStrings.HiddenText.Get(unchecked(608870615 - 1023892397) ^ -415061780)];
                this.columnDateSubscribed = base.Columns[HiddenStrings.HiddenText.Get(-2033838047 ^ -2033737365)];
                this.columnDateTerminated = base.Columns[HiddenStrings.HiddenText.Get(-1969877838 ^ -1969769064)];
                this.columnEffectiveFrom = base.Columns[HiddenStrings.HiddenText.Get(unchecked(-(643819735)) ^ -643715089)];
                this.columnEffectiveTill = base.Columns[HiddenStrings.HiddenText.Get(509755928 << 2 ^ 2039001220)];
                this.columnIDUserAgreementLevel = base.Columns["IDUserAgreementLevel"];
                this.columnBenefits3rdParties = base.Columns["Benefits3rdParties"];
                this.columnPrevisionValueD = base.Columns["PrevisionValueD"];
                this.columnPrevisionValueM = base.Columns["PrevisionValueM"];
                this.columnSelectionValueD = base.Columns["SelectionValueD"];
                this.columnSelectionValueM = base.Columns["SelectionValueM"];
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnID = new DataColumn(HiddenStrings.HiddenText.Get(-534703817 ^ 1270689737 ^ -1415827002), typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnIDLevelAgreement = new DataColumn(HiddenStrings.HiddenText.Get(unchecked(-1919049640 + -1527433707) ^ 848509741), typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnIDLevelAgreement);
                this.columnIDRefType = new DataColumn(HiddenStrings.HiddenText.Get(~-2092208147 ^ 2092269012), typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnIDRefType);
                this.columnDateSubscribed = new DataColumn(HiddenStrings.HiddenText.Get(-760344844 ^ -760236098), typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDateSubscribed);
                this.columnDateTerminated = new DataColumn(HiddenStrings.HiddenText.Get(-1863739943 << 4 ^ 244901050), typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDateTerminated);
                this.columnEffectiveFrom = new DataColumn(HiddenStrings.HiddenText.Get(unchecked(381140207 + 1830966342) ^ -2082756109), typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEffectiveFrom);
                this.columnEffectiveTill = new DataColumn(HiddenStrings.HiddenText.Get(-680748539 >> 4 ^ -42503868), typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEffectiveTill);
                this.columnIDUserAgreementLevel = new DataColumn("IDUserAgreementLevel", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnIDUserAgreementLevel);
                this.columnBenefits3rdParties = new DataColumn("Benefits3rdParties", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnBenefits3rdParties);
                this.columnPrevisionValueD = new DataColumn("PrevisionValueD", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPrevisionValueD);
                this.columnPrevisionValueM = new DataColumn("PrevisionValueM", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnPrevisionValueM);
                this.columnSelectionValueD = new DataColumn("SelectionValueD", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnSelectionValueD);
                this.columnSelectionValueM = new DataColumn("SelectionValueM", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnSelectionValueM);
                // added: audit columns the product rows get in 016 frmUserAgreementAdmin (as in tblUserAgreementProvisionStepPercentage).
                base.Columns.Add(new DataColumn("DateCreated", typeof(System.DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("DateChanged", typeof(System.DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("UserCreated", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("UserChanged", typeof(int), null, MappingType.Element));
                this.Constraints.Add(new UniqueConstraint(HiddenStrings.HiddenText.Get(1808504643 ^ 1808437251), new DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblUserAgreementProductRow NewtblUserAgreementProductRow() {
                return ((tblUserAgreementProductRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblUserAgreementProductRow(builder);
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override System.Type GetRowType() {
                return typeof(tblUserAgreementProductRow);
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblUserAgreementProductRowChangedHandler != null)) {
                    this.tblUserAgreementProductRowChangedHandler(this, new tblUserAgreementProductRowChangeEvent(((tblUserAgreementProductRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblUserAgreementProductRowChangingHandler != null)) {
                    this.tblUserAgreementProductRowChangingHandler(this, new tblUserAgreementProductRowChangeEvent(((tblUserAgreementProductRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblUserAgreementProductRowDeletedHandler != null)) {
                    this.tblUserAgreementProductRowDeletedHandler(this, new tblUserAgreementProductRowChangeEvent(((tblUserAgreementProductRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblUserAgreementProductRowDeletingHandler != null)) {
                    this.tblUserAgreementProductRowDeletingHandler(this, new tblUserAgreementProductRowChangeEvent(((tblUserAgreementProductRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemovetblUserAgreementProductRow(tblUserAgreementProductRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                UserAgreementProductDs ds = new UserAgreementProductDs();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = HiddenStrings.HiddenText.Get(1295567463 ^ 1295633725);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = HiddenStrings.HiddenText.Get(591309191 ^ 591375897);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = HiddenStrings.HiddenText.Get(748193466 ^ 748257614);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = HiddenStrings.HiddenText.Get(-1109888953 ^ -1109821363);
                attribute2.FixedValue = HiddenStrings.HiddenText.Get(unchecked(-832885932 - 470611264) ^ -1303389972);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class tblUserAgreementProvisionStepTypeDataTable : TypedTableBase<tblUserAgreementProvisionStepTypeRow> {
            
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private DataColumn columnID;
            
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private DataColumn columnDescription;
            
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private DataColumn columnDescriptionShort;
            
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private DataColumn columnZOrder;

            private tblUserAgreementProvisionStepTypeRowChangeEventHandler tblUserAgreementProvisionStepTypeRowChangingHandler;

            private tblUserAgreementProvisionStepTypeRowChangeEventHandler tblUserAgreementProvisionStepTypeRowChangedHandler;

            private tblUserAgreementProvisionStepTypeRowChangeEventHandler tblUserAgreementProvisionStepTypeRowDeletingHandler;

            private tblUserAgreementProvisionStepTypeRowChangeEventHandler tblUserAgreementProvisionStepTypeRowDeletedHandler;

            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblUserAgreementProvisionStepTypeDataTable() {
                lanneno.ObfuscatorRuntime.Initialize();
                this.TableName = HiddenStrings.HiddenText.Get((1764498680 ^ 1764620544));
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal tblUserAgreementProvisionStepTypeDataTable(System.Data.DataTable table) {
                lanneno.ObfuscatorRuntime.Initialize();
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected tblUserAgreementProvisionStepTypeDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                lanneno.ObfuscatorRuntime.Initialize();
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn DescriptionShortColumn {
                get {
                    return this.columnDescriptionShort;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn ZOrderColumn {
                get {
                    return this.columnZOrder;
                }
            }
            
            [Browsable(false)]
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblUserAgreementProvisionStepTypeRow this[int index] {
                get {
                    return ((tblUserAgreementProvisionStepTypeRow)(this.Rows[index]));
                }
            }
            
            [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event tblUserAgreementProvisionStepTypeRowChangeEventHandler tblUserAgreementProvisionStepTypeRowChanging {
                add {
                    this.tblUserAgreementProvisionStepTypeRowChangingHandler += value;
                }
                remove {
                    this.tblUserAgreementProvisionStepTypeRowChangingHandler -= value;
                }
            }
        }
    }
}
