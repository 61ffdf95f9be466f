/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public sealed partial class SubiektGTDataSet : global::System.Data.DataSet {

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public sealed partial class PackingPositionColumns : global::System.Data.TypedTableBase<ZdoSpakPozPakowanieRow> {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitColumns() {
            this.flag1Column = base.Columns[StringDecoder.GetString(-1180348293)];
            this.number1Column = base.Columns[StringDecoder.GetString(-1180348309)];
            this.flag2Column = base.Columns[StringDecoder.GetString(-1180406473)];
            this.flag3Column = base.Columns[StringDecoder.GetString(-1180348278)];
            this.flag4Column = base.Columns[StringDecoder.GetString(-1180348250)];
            this.amount1Column = base.Columns[StringDecoder.GetString(-1180348247)];
            this.flag5Column = base.Columns[StringDecoder.GetString(-1180348223)];
            this.number2Column = base.Columns[StringDecoder.GetString(-1180342410)];
            this.text1Column = base.Columns[StringDecoder.GetString(-1180342397)];
            this.number3Column = base.Columns[StringDecoder.GetString(-1180342287)];
            this.number4Column = base.Columns[StringDecoder.GetString(-1180344041)];
            this.number5Column = base.Columns[StringDecoder.GetString(-1180348173)];
            this.amount2Column = base.Columns[StringDecoder.GetString(-1180346681)];
            this.amount3Column = base.Columns[StringDecoder.GetString(-1180348185)];
            this.text2Column = base.Columns[StringDecoder.GetString(-1180348138)];
            this.text3Column = base.Columns[StringDecoder.GetString(-1180348134)];
            this.text4Column = base.Columns[StringDecoder.GetString(-1180336214)];
            this.text5Column = base.Columns[StringDecoder.GetString(-1180336166)];
            this.amount4Column = base.Columns[StringDecoder.GetString(-1180336146)];
            this.number6Column = base.Columns[StringDecoder.GetString(-1180337899)];
            this.number7Column = base.Columns[StringDecoder.GetString(-1180337851)];
            this.flag6Column = base.Columns[StringDecoder.GetString(-1180338039)];
            this.text6Column = base.Columns[StringDecoder.GetString(-1180348148)];
            this.number8Column = base.Columns[StringDecoder.GetString(-1180347888)];
            this.text7Column = base.Columns[StringDecoder.GetString(-1180347899)];
            this.text8Column = base.Columns[StringDecoder.GetString(-1180347844)];
            this.flag7Column = base.Columns[StringDecoder.GetString(-1180347859)];
            this.text9Column = base.Columns[StringDecoder.GetString(-1180347825)];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void BuildColumns() {
            this.flag1Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348293), typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.flag1Column);
            this.number1Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348309), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number1Column);
            this.flag2Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180406473), typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.flag2Column);
            this.flag3Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348278), typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.flag3Column);
            this.flag4Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348250), typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.flag4Column);
            this.amount1Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348247), typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.amount1Column);
            this.flag5Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348223), typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.flag5Column);
            this.number2Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180342410), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number2Column);
            this.text1Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180342397), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text1Column);
            this.number3Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180342287), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number3Column);
            this.number4Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180344041), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number4Column);
            this.number5Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348173), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number5Column);
            this.amount2Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180346681), typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.amount2Column);
            this.amount3Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348185), typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.amount3Column);
            this.text2Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348138), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text2Column);
            this.text3Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348134), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text3Column);
            this.text4Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180336214), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text4Column);
            this.text5Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180336166), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text5Column);
            this.amount4Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180336146), typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.amount4Column);
            this.number6Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180337899), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number6Column);
            this.number7Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180337851), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number7Column);
            this.flag6Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180338039), typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.flag6Column);
            this.text6Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180348148), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text6Column);
            this.number8Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180347888), typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.number8Column);
            this.text7Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180347899), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text7Column);
            this.text8Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180347844), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text8Column);
            this.flag7Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180347859), typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.flag7Column);
            this.text9Column = new global::System.Data.DataColumn(StringDecoder.GetString(-1180347825), typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.text9Column);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("CT_Constraint1", new global::System.Data.DataColumn[] {
                            this.number5Column,
                            this.number2Column,
                            this.number6Column}, true));
            this.number2Column.AllowDBNull = false;
            this.text1Column.AllowDBNull = false;
            this.text1Column.MaxLength = 200;
            this.number3Column.AllowDBNull = false;
            this.number5Column.AllowDBNull = false;
            this.amount2Column.ReadOnly = true;
            this.amount3Column.ReadOnly = true;
            this.text2Column.MaxLength = 10;
            this.text3Column.MaxLength = 255;
            this.text4Column.AllowDBNull = false;
            this.text4Column.MaxLength = 20;
            this.text5Column.AllowDBNull = false;
            this.text5Column.MaxLength = 50;
            this.number6Column.AllowDBNull = false;
            this.number7Column.AllowDBNull = false;
            this.flag6Column.ReadOnly = true;
            this.text6Column.AllowDBNull = false;
            this.text6Column.MaxLength = 10;
            this.text7Column.ReadOnly = true;
            this.text7Column.MaxLength = int.MaxValue;
            this.text8Column.MaxLength = int.MaxValue;
            this.text9Column.MaxLength = int.MaxValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ZdoSpakPozPakowanieRow CreateZdoSpakPozPakowanieRow() {
            return ((ZdoSpakPozPakowanieRow)(base.NewRow()));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ZdoSpakPozPakowanieRow(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(ZdoSpakPozPakowanieRow);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.rowChanged != null)) {
                this.rowChanged(this, new ItemUpdateEventArgs(((ZdoSpakPozPakowanieRow)(e.Row)), e.Action));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.rowChanging != null)) {
                this.rowChanging(this, new ItemUpdateEventArgs(((ZdoSpakPozPakowanieRow)(e.Row)), e.Action));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.rowDeleted != null)) {
                this.rowDeleted(this, new ItemUpdateEventArgs(((ZdoSpakPozPakowanieRow)(e.Row)), e.Action));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.rowDeleting != null)) {
                this.rowDeleting(this, new ItemUpdateEventArgs(((ZdoSpakPozPakowanieRow)(e.Row)), e.Action));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveZdoSpakPozPakowanieRow(ZdoSpakPozPakowanieRow row) {
            base.Rows.Remove(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            SubiektGTDataSet ds = new SubiektGTDataSet();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = StringDecoder.GetString(-1180407989);
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = StringDecoder.GetString(-1180407918);
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = StringDecoder.GetString(-1180407902);
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = StringDecoder.GetString(-1180407854);
            attribute2.FixedValue = StringDecoder.GetString(-1180350980);
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class TowarNaMagazynieRow : global::System.Data.DataRow {
        
        private ProductWarehouseTable table;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal TowarNaMagazynieRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.table = ((ProductWarehouseTable)(this.Table));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_PodstKodKresk {
            get {
                return ((string)(this[this.table.tw_PodstKodKreskColumn]));
            }
            set {
                this[this.table.tw_PodstKodKreskColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_Symbol {
            get {
                return ((string)(this[this.table.tw_SymbolColumn]));
            }
            set {
                this[this.table.tw_SymbolColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name {
            get {
                return ((string)(this[this.table.tw_NazwaColumn]));
            }
            set {
                this[this.table.tw_NazwaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string tw_LokalizacjaDomyslna {
            get {
                try {
                    return ((string)(this[this.table.tw_LokalizacjaDomyslnaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("\'tw_LokalizacjaDomyslna\' column value is DBNull.", e);
                }
            }
            set {
                this[this.table.tw_LokalizacjaDomyslnaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal tw_Objetosc {
            get {
                try {
                    return ((decimal)(this[this.table.tw_ObjetoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("\'tw_Objetosc\' column value is DBNull.", e);
                }
            }
            set {
                this[this.table.tw_ObjetoscColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal tw_Masa {
            get {
                try {
                    return ((decimal)(this[this.table.tw_MasaColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("\'tw_Masa\' column value is DBNull.", e);
                }
            }
            set {
                this[this.table.tw_MasaColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal Height {
            get {
                try {
                    return ((decimal)(this[this.table.tw_WysokoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("\'tw_Wysokosc\' column value is DBNull.", e);
                }
            }
            set {
                this[this.table.tw_WysokoscColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal tw_Szerokosc {
            get {
                try {
                    return ((decimal)(this[this.table.tw_SzerokoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("\'tw_Szerokosc\' column value is DBNull.", e);
                }
            }
            set {
                this[this.table.tw_SzerokoscColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal tw_Glebokosc {
            get {
                try {
                    return ((decimal)(this[this.table.tw_GlebokoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("\'tw_Glebokosc\' column value is DBNull.", e);
                }
            }
            set {
                this[this.table.tw_GlebokoscColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ValidityDays {
            get {
                try {
                    return ((int)(this[this.table.tw_DniWaznoscColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("\'tw_DniWaznosc\' column value is DBNull.", e);
                }
            }
            set {
                this[this.table.tw_DniWaznoscColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool tw_KontrolaTW {
            get {
                return ((bool)(this[this.table.tw_KontrolaTWColumn]));
            }
            set {
                this[this.table.tw_KontrolaTWColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool tw_Usuniety {
            get {
                return ((bool)(this[this.table.tw_UsunietyColumn]));
            }
            set {
                this[this.table.tw_UsunietyColumn] = value;
            }
        }
    }
}

#pragma warning restore 1591
