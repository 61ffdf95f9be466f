/*
 * Declares data classes that XmlSerializer reads and writes, and the XmlType attribute on each
 * class places it in the same data-contract namespace. Each class with members keeps them as
 * private fields behind plain get/set properties with no logic, so all behaviour on the wire comes
 * from the serialization attributes. Each value-type member is paired with an XmlIgnore'd
 * Specified flag that decides whether its element is written and records whether it was read.
 * Reference members marked IsNullable are written as nil elements when null. Two hierarchies use
 * XmlInclude so that a base-typed reference can carry a derived row tagged with xsi:type, and two
 * SynchOutput subclasses hold arrays of document rows or positions.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SynchInput_PZPW : SynchInput {
        
        /// <summary>
        /// Adds two decimal quantities to the SynchInput base. Each one is written only while its
        /// Specified flag is true, so a caller that sets Ilosc must also set IloscSpecified or the
        /// value is never sent. The class-level DebuggerStepThrough makes the debugger step over
        /// these accessors.
        /// </summary>
        private decimal iloscField;
        
        /// <summary>
        /// Starts as false, so a new instance serializes with no Ilosc element even though
        /// iloscField already holds 0.
        /// </summary>
        private bool iloscFieldSpecified;
        
        /// <summary>
        /// Kept apart from iloscField. Nothing here ties the two quantities together, so any
        /// relation between them has to be kept by the code that fills them.
        /// </summary>
        private decimal iloscRozwiezionaRazemField;
        
        private bool iloscRozwiezionaRazemFieldSpecified;
        
        /// <summary>
        /// The setter leaves IloscSpecified alone. For example, Ilosc = 5 with the flag still false
        /// produces no Ilosc element, and once IloscSpecified = true the element carries 5.
        /// </summary>
        public decimal Ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself off the wire. XmlSerializer pairs it with Ilosc by the
        /// Specified name suffix, consults it before writing Ilosc, and sets it to true when an
        /// Ilosc element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscSpecified {
            get {
                return this.iloscFieldSpecified;
            }
            set {
                this.iloscFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// When an incoming message lacks this element, the value stays 0 and its flag stays false,
        /// which is the only way a reader can tell a missing quantity from a real zero.
        /// </summary>
        public decimal IloscRozwiezionaRazem {
            get {
                return this.iloscRozwiezionaRazemField;
            }
            set {
                this.iloscRozwiezionaRazemField = value;
            }
        }
        
        /// <summary>
        /// Independent of IloscSpecified, so either quantity can be sent alone, both can be sent,
        /// or neither.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscRozwiezionaRazemSpecified {
            get {
                return this.iloscRozwiezionaRazemFieldSpecified;
            }
            set {
                this.iloscRozwiezionaRazemFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SynchInput_Dokumenty : SynchInput {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DokumentPozycjaRowWS_SynchOutput : SynchOutput {
        
        /// <summary>
        /// Extends SynchOutput with three arrays: two of DokumentPozycjaRowWS rows and one of plain
        /// ints. They are set separately, and nothing here checks that an entry in one array is
        /// absent from the others.
        /// </summary>
        private DokumentPozycjaRowWS[] pozycjeDoDodaniaField;
        
        /// <summary>
        /// Arrays have no Specified flag; a null reference is what marks this member as absent.
        /// </summary>
        private int[] pozycjeDoUsunieciaField;
        
        /// <summary>
        /// Has the same element type as pozycjeDoDodaniaField, so the same row object could be
        /// placed in both arrays without any error from this class.
        /// </summary>
        private DokumentPozycjaRowWS[] pozycjeDoZaktualizowaniaField;
        
        /// <summary>
        /// IsNullable on XmlArray writes a null array as a wrapper element marked xsi:nil instead
        /// of leaving it out. An empty array gives a wrapper with no items, so a reader can tell
        /// null, empty and filled apart.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS[] PozycjeDoDodania {
            get {
                return this.pozycjeDoDodaniaField;
            }
            set {
                this.pozycjeDoDodaniaField = value;
            }
        }
        
        /// <summary>
        /// Items go into the Arrays namespace named here instead of the type's own namespace, and
        /// IsNullable=false on the items suits int, which can never be null. For example, { 4, 9 }
        /// is written as a wrapper holding two int elements with 4 and 9 as text.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public int[] PozycjeDoUsuniecia {
            get {
                return this.pozycjeDoUsunieciaField;
            }
            set {
                this.pozycjeDoUsunieciaField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored array reference itself, so changing its elements after
        /// assignment changes what will be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS[] PozycjeDoZaktualizowania {
            get {
                return this.pozycjeDoZaktualizowaniaField;
            }
            set {
                this.pozycjeDoZaktualizowaniaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DokumentRowWS_SynchOutput : SynchOutput {
        
        /// <summary>
        /// Has the same three-array shape as DokumentPozycjaRowWS_SynchOutput, but at document
        /// level. Because the row arrays are typed as the base DokumentRowWS, each entry may be a
        /// DokumentRowWS_PZPW, _ZD, _Kompletacja or _Doreczenie, and XmlSerializer tags each
        /// derived entry with xsi:type.
        /// </summary>
        private DokumentRowWS[] dokumentyDoDodaniaField;
        
        /// <summary>
        /// Holds only ints, so it carries no row data. It also has no link to the row arrays beside
        /// it.
        /// </summary>
        private int[] dokumentyDoUsunieciaField;
        
        private DokumentRowWS[] dokumentyDoZaktualizowaniaField;
        
        /// <summary>
        /// One array can mix derived row types. An entry built as DokumentRowWS_Doreczenie comes
        /// back as that type after a round trip, and a reader must cast it to reach the address
        /// members.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentRowWS[] DokumentyDoDodania {
            get {
                return this.dokumentyDoDodaniaField;
            }
            set {
                this.dokumentyDoDodaniaField = value;
            }
        }
        
        /// <summary>
        /// A null array is written as a nil wrapper and comes back as null, so code that iterates
        /// this property after deserialization has to check for null first.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public int[] DokumentyDoUsuniecia {
            get {
                return this.dokumentyDoUsunieciaField;
            }
            set {
                this.dokumentyDoUsunieciaField = value;
            }
        }
        
        /// <summary>
        /// Typed like DokumentyDoDodania, so the same subclass rules and xsi:type tagging apply to
        /// its entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentRowWS[] DokumentyDoZaktualizowania {
            get {
                return this.dokumentyDoZaktualizowaniaField;
            }
            set {
                this.dokumentyDoZaktualizowaniaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentRowWS_ZD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentRowWS_Doreczenie))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentRowWS_PZPW))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentRowWS_Kompletacja))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DokumentRowWS {
        
        /// <summary>
        /// Base row for four document row types. The XmlInclude list on this class names all four
        /// so XmlSerializer knows them when it meets a DokumentRowWS reference, and each derived
        /// row keeps Id, KontrahentId and NumerPelny from here.
        /// </summary>
        private int idField;
        
        /// <summary>
        /// Id is an int that defaults to 0, so without this flag a reader could not tell id 0 from
        /// a row that arrived with no id at all.
        /// </summary>
        private bool idFieldSpecified;
        
        /// <summary>
        /// Stored as a bare int. No check here links it to any other member.
        /// </summary>
        private int kontrahentIdField;
        
        private bool kontrahentIdFieldSpecified;
        
        /// <summary>
        /// This is the only reference-type member of the base, and being a string it needs no
        /// Specified flag: null already means "not set".
        /// </summary>
        private string numerPelnyField;
        
        /// <summary>
        /// Written only when IdSpecified is true, whatever number is stored.
        /// </summary>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Set to true by XmlSerializer when an Id element is read. Code that builds rows by hand
        /// must set it itself for Id to be sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Paired with KontrahentIdSpecified in the same way as Id, and the two flags are
        /// independent.
        /// </summary>
        public int KontrahentId {
            get {
                return this.kontrahentIdField;
            }
            set {
                this.kontrahentIdField = value;
            }
        }
        
        /// <summary>
        /// Left false on a fresh row, so a row carrying only Id serializes without any KontrahentId
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KontrahentIdSpecified {
            get {
                return this.kontrahentIdFieldSpecified;
            }
            set {
                this.kontrahentIdFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null NumerPelny is written as an element marked xsi:nil instead
        /// of being left out, and it reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NumerPelny {
            get {
                return this.numerPelnyField;
            }
            set {
                this.numerPelnyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DokumentRowWS_PZPW : DokumentRowWS {
        
        /// <summary>
        /// Adds a DateTime, an int DokTyp, a nullable string and a bool to the base row. Each value
        /// member has its own Specified flag, so a partly filled row serializes only the members
        /// whose flags are set.
        /// </summary>
        private System.DateTime dataWystawieniaField;
        
        /// <summary>
        /// While false, DataWystawienia is skipped on write, so the unset default(DateTime) never
        /// reaches the wire.
        /// </summary>
        private bool dataWystawieniaFieldSpecified;
        
        /// <summary>
        /// A plain int with no enum type, so any int value passes through unchecked.
        /// </summary>
        private int dokTypField;
        
        /// <summary>
        /// Needed because DokTyp 0 is also the default. The flag alone separates "type 0 sent" from
        /// "no type sent".
        /// </summary>
        private bool dokTypFieldSpecified;
        
        /// <summary>
        /// A string with no flag, so null alone marks it absent. Its IsNullable attribute turns
        /// that null into a nil element.
        /// </summary>
        private string kontrahentNazwaPelnaField;
        
        /// <summary>
        /// ReadOnly defaults to false, so only ReadOnlySpecified can tell an explicit false from a
        /// value that was never sent.
        /// </summary>
        private bool readOnlyField;
        
        private bool readOnlyFieldSpecified;
        
        /// <summary>
        /// The DateTime is stored exactly as assigned, with no conversion in this accessor.
        /// </summary>
        public System.DateTime DataWystawienia {
            get {
                return this.dataWystawieniaField;
            }
            set {
                this.dataWystawieniaField = value;
            }
        }
        
        /// <summary>
        /// Must be set together with DataWystawienia when building a row by hand, or the date is
        /// dropped on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWystawieniaSpecified {
            get {
                return this.dataWystawieniaFieldSpecified;
            }
            set {
                this.dataWystawieniaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The setter does not touch DokTypSpecified, so the two must be assigned together.
        /// </summary>
        public int DokTyp {
            get {
                return this.dokTypField;
            }
            set {
                this.dokTypField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag out of the XML, while XmlSerializer still reads it by its name
        /// suffix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokTypSpecified {
            get {
                return this.dokTypFieldSpecified;
            }
            set {
                this.dokTypFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A null value here is written as xsi:nil because of IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KontrahentNazwaPelna {
            get {
                return this.kontrahentNazwaPelnaField;
            }
            set {
                this.kontrahentNazwaPelnaField = value;
            }
        }
        
        /// <summary>
        /// A bool member like any other. It does not stop the setters in this class from changing
        /// the row.
        /// </summary>
        public bool ReadOnly {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
            }
        }
        
        /// <summary>
        /// Set to true by XmlSerializer when a ReadOnly element is present in incoming XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified {
            get {
                return this.readOnlyFieldSpecified;
            }
            set {
                this.readOnlyFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DokumentRowWS_ZD : DokumentRowWS {
        
        /// <summary>
        /// Shares the base row and declares its own DataWystawienia and KontrahentNazwaPelna. These
        /// are separate from the members of the same names on DokumentRowWS_PZPW because the two
        /// classes are siblings, so code handling both must branch on the runtime type.
        /// </summary>
        private System.DateTime dataWystawieniaField;
        
        /// <summary>
        /// Same gating as in the PZPW row: while false, the DateTime is left out on write.
        /// </summary>
        private bool dataWystawieniaFieldSpecified;
        
        /// <summary>
        /// Stored apart from kontrahentSymbolField. Setting one string does not fill the other.
        /// </summary>
        private string kontrahentNazwaPelnaField;
        
        /// <summary>
        /// Also declared separately on DokumentRowWS_Kompletacja, so a base-typed reference reaches
        /// neither without a cast.
        /// </summary>
        private string kontrahentSymbolField;
        
        /// <summary>
        /// WartoscBrutto is a decimal, so the amount is held exactly in base ten and written as
        /// xs:decimal text in invariant form.
        /// </summary>
        private decimal wartoscBruttoField;
        
        private bool wartoscBruttoFieldSpecified;
        
        /// <summary>
        /// Written only when DataWystawieniaSpecified is true on this row.
        /// </summary>
        public System.DateTime DataWystawienia {
            get {
                return this.dataWystawieniaField;
            }
            set {
                this.dataWystawieniaField = value;
            }
        }
        
        /// <summary>
        /// Independent of the flag of the same name on DokumentRowWS_PZPW, because each class keeps
        /// its own field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWystawieniaSpecified {
            get {
                return this.dataWystawieniaFieldSpecified;
            }
            set {
                this.dataWystawieniaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null is written as a nil element because of IsNullable=true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KontrahentNazwaPelna {
            get {
                return this.kontrahentNazwaPelnaField;
            }
            set {
                this.kontrahentNazwaPelnaField = value;
            }
        }
        
        /// <summary>
        /// A null symbol serializes as nil, and a null is read back from nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KontrahentSymbol {
            get {
                return this.kontrahentSymbolField;
            }
            set {
                this.kontrahentSymbolField = value;
            }
        }
        
        /// <summary>
        /// Assigning a value here does not set WartoscBruttoSpecified, so the amount is omitted
        /// until that flag is set too.
        /// </summary>
        public decimal WartoscBrutto {
            get {
                return this.wartoscBruttoField;
            }
            set {
                this.wartoscBruttoField = value;
            }
        }
        
        /// <summary>
        /// When false on a deserialized row, WartoscBrutto holds 0 only because no element was
        /// received.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WartoscBruttoSpecified {
            get {
                return this.wartoscBruttoFieldSpecified;
            }
            set {
                this.wartoscBruttoFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentRowWS_Doreczenie))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DokumentRowWS_Kompletacja : DokumentRowWS {
        
        /// <summary>
        /// The largest row type. It has 14 value members (ints, bools, one long and one decimal),
        /// each with its own Specified flag, and 11 nullable strings. It is listed in XmlInclude on
        /// DokumentRowWS and also names DokumentRowWS_Doreczenie in its own XmlInclude, so
        /// Doreczenie is known whether the declared type is DokumentRowWS or this class.
        /// </summary>
        private int dluzycaIloscField;
        
        /// <summary>
        /// Like every flag in this class, it starts false, so a new Kompletacja row serializes none
        /// of its value members until their flags are set.
        /// </summary>
        private bool dluzycaIloscFieldSpecified;
        
        /// <summary>
        /// A bool whose default false could not be told apart from "not sent" without
        /// hurtFieldSpecified.
        /// </summary>
        private bool hurtField;
        
        private bool hurtFieldSpecified;
        
        /// <summary>
        /// A plain int count. Nothing here keeps it non-negative.
        /// </summary>
        private int iloscPaczekField;
        
        private bool iloscPaczekFieldSpecified;
        
        /// <summary>
        /// This class's own KontrahentSymbol, separate from the one on DokumentRowWS_ZD.
        /// </summary>
        private string kontrahentSymbolField;
        
        /// <summary>
        /// Niesort and the three ints that follow each have their own flag. Nothing here requires
        /// the ints to be sent only when Niesort is true.
        /// </summary>
        private bool niesortField;
        
        private bool niesortFieldSpecified;
        
        private int niesortDlField;
        
        private bool niesortDlFieldSpecified;
        
        private int niesortSzField;
        
        private bool niesortSzFieldSpecified;
        
        private int niesortWsField;
        
        private bool niesortWsFieldSpecified;
        
        /// <summary>
        /// Like the other strings here, it has no Specified flag; null is the only way to mark it
        /// absent.
        /// </summary>
        private string nrKuwPolaOdstawczegoField;
        
        /// <summary>
        /// Separate from the inherited NumerPelny. Assigning one does not change the other.
        /// </summary>
        private string numerPelnyOrygField;
        
        /// <summary>
        /// The singular and plural strings that follow are two independent fields with no shared
        /// value.
        /// </summary>
        private string osobaRealizujacaField;
        
        private string osobyRealizujaceField;
        
        private bool ostroznieField;
        
        private bool ostroznieFieldSpecified;
        
        private bool paletowanieField;
        
        private bool paletowanieFieldSpecified;
        
        /// <summary>
        /// The only long in this file, so values beyond the int range can be carried here.
        /// </summary>
        private long priorytetField;
        
        private bool priorytetFieldSpecified;
        
        private int razemPozycjiField;
        
        private bool razemPozycjiFieldSpecified;
        
        private string rozmiarTextField;
        
        private string sklepField;
        
        /// <summary>
        /// A plain int with no enum type, so any int value is accepted and written unchecked.
        /// </summary>
        private int stanRealizacjiField;
        
        private bool stanRealizacjiFieldSpecified;
        
        private string strefyPozycjiField;
        
        private string typWysylkiField;
        
        /// <summary>
        /// Stored apart from typWysylkiField. The bool is gated by its own flag while the string is
        /// not gated at all.
        /// </summary>
        private bool typWysylkiMozliwaZmianaField;
        
        private bool typWysylkiMozliwaZmianaFieldSpecified;
        
        private string uwagiField;
        
        /// <summary>
        /// Waga as a decimal and WagiString as a string are stored separately; setting one never
        /// updates the other.
        /// </summary>
        private decimal wagaField;
        
        private bool wagaFieldSpecified;
        
        private string wagiStringField;
        
        /// <summary>
        /// Written only while DluzycaIloscSpecified is true.
        /// </summary>
        public int DluzycaIlosc {
            get {
                return this.dluzycaIloscField;
            }
            set {
                this.dluzycaIloscField = value;
            }
        }
        
        /// <summary>
        /// Set by XmlSerializer on read when a DluzycaIlosc element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DluzycaIloscSpecified {
            get {
                return this.dluzycaIloscFieldSpecified;
            }
            set {
                this.dluzycaIloscFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An explicit false is sent only if HurtSpecified is true.
        /// </summary>
        public bool Hurt {
            get {
                return this.hurtField;
            }
            set {
                this.hurtField = value;
            }
        }
        
        /// <summary>
        /// Independent of the other flags in this class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HurtSpecified {
            get {
                return this.hurtFieldSpecified;
            }
            set {
                this.hurtFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Setting the count does not mark it for writing; IloscPaczekSpecified has to be set as
        /// well.
        /// </summary>
        public int IloscPaczek {
            get {
                return this.iloscPaczekField;
            }
            set {
                this.iloscPaczekField = value;
            }
        }
        
        /// <summary>
        /// Lets a reader tell zero parcels that were sent from a count that was never sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IloscPaczekSpecified {
            get {
                return this.iloscPaczekFieldSpecified;
            }
            set {
                this.iloscPaczekFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null is written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KontrahentSymbol {
            get {
                return this.kontrahentSymbolField;
            }
            set {
                this.kontrahentSymbolField = value;
            }
        }
        
        /// <summary>
        /// A bool gated by NiesortSpecified, like the other bools here.
        /// </summary>
        public bool Niesort {
            get {
                return this.niesortField;
            }
            set {
                this.niesortField = value;
            }
        }
        
        /// <summary>
        /// Controls only Niesort and not the NiesortDl, NiesortSz or NiesortWs members.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NiesortSpecified {
            get {
                return this.niesortFieldSpecified;
            }
            set {
                this.niesortFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The first of three ints, each with a separate flag. For example, NiesortDl can be sent
        /// while NiesortSz and NiesortWs are omitted.
        /// </summary>
        public int NiesortDl {
            get {
                return this.niesortDlField;
            }
            set {
                this.niesortDlField = value;
            }
        }
        
        /// <summary>
        /// Gates NiesortDl alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NiesortDlSpecified {
            get {
                return this.niesortDlFieldSpecified;
            }
            set {
                this.niesortDlFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The second of the three ints. It is written only when its own flag is set.
        /// </summary>
        public int NiesortSz {
            get {
                return this.niesortSzField;
            }
            set {
                this.niesortSzField = value;
            }
        }
        
        /// <summary>
        /// Gates NiesortSz alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NiesortSzSpecified {
            get {
                return this.niesortSzFieldSpecified;
            }
            set {
                this.niesortSzFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The third of the three ints, with the same pairing.
        /// </summary>
        public int NiesortWs {
            get {
                return this.niesortWsField;
            }
            set {
                this.niesortWsField = value;
            }
        }
        
        /// <summary>
        /// Gates NiesortWs alone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NiesortWsSpecified {
            get {
                return this.niesortWsFieldSpecified;
            }
            set {
                this.niesortWsFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null goes out as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NrKuwPolaOdstawczego {
            get {
                return this.nrKuwPolaOdstawczegoField;
            }
            set {
                this.nrKuwPolaOdstawczegoField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true, so a null original number is sent as nil and not left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NumerPelnyOryg {
            get {
                return this.numerPelnyOrygField;
            }
            set {
                this.numerPelnyOrygField = value;
            }
        }
        
        /// <summary>
        /// A single string with no link to OsobyRealizujace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OsobaRealizujaca {
            get {
                return this.osobaRealizujacaField;
            }
            set {
                this.osobaRealizujacaField = value;
            }
        }
        
        /// <summary>
        /// Kept as one string. No splitting or joining of values happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OsobyRealizujace {
            get {
                return this.osobyRealizujaceField;
            }
            set {
                this.osobyRealizujaceField = value;
            }
        }
        
        /// <summary>
        /// Written only when OstroznieSpecified is true.
        /// </summary>
        public bool Ostroznie {
            get {
                return this.ostroznieField;
            }
            set {
                this.ostroznieField = value;
            }
        }
        
        /// <summary>
        /// Without this flag, an explicit false and an absent value would both read back as false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OstroznieSpecified {
            get {
                return this.ostroznieFieldSpecified;
            }
            set {
                this.ostroznieFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Paired with PaletowanieSpecified in the usual way.
        /// </summary>
        public bool Paletowanie {
            get {
                return this.paletowanieField;
            }
            set {
                this.paletowanieField = value;
            }
        }
        
        /// <summary>
        /// Independent of OstroznieSpecified and the other bool flags.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaletowanieSpecified {
            get {
                return this.paletowanieFieldSpecified;
            }
            set {
                this.paletowanieFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A 64-bit value written as xs:long text when PriorytetSpecified is true.
        /// </summary>
        public long Priorytet {
            get {
                return this.priorytetField;
            }
            set {
                this.priorytetField = value;
            }
        }
        
        /// <summary>
        /// Must be set together with Priorytet, or a priority of any size is dropped on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorytetSpecified {
            get {
                return this.priorytetFieldSpecified;
            }
            set {
                this.priorytetFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A plain int that nothing here compares with the other counts.
        /// </summary>
        public int RazemPozycji {
            get {
                return this.razemPozycjiField;
            }
            set {
                this.razemPozycjiField = value;
            }
        }
        
        /// <summary>
        /// Set to true by XmlSerializer when a RazemPozycji element arrives.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RazemPozycjiSpecified {
            get {
                return this.razemPozycjiFieldSpecified;
            }
            set {
                this.razemPozycjiFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A string kept next to the numeric members. No value is derived from them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RozmiarText {
            get {
                return this.rozmiarTextField;
            }
            set {
                this.rozmiarTextField = value;
            }
        }
        
        /// <summary>
        /// A nullable string. The filter class below has its own separate Sklep member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Sklep {
            get {
                return this.sklepField;
            }
            set {
                this.sklepField = value;
            }
        }
        
        /// <summary>
        /// Stored as given, with no checks.
        /// </summary>
        public int StanRealizacji {
            get {
                return this.stanRealizacjiField;
            }
            set {
                this.stanRealizacjiField = value;
            }
        }
        
        /// <summary>
        /// Gates StanRealizacji on write and reports its presence on read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StanRealizacjiSpecified {
            get {
                return this.stanRealizacjiFieldSpecified;
            }
            set {
                this.stanRealizacjiFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A single string, not a collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrefyPozycji {
            get {
                return this.strefyPozycjiField;
            }
            set {
                this.strefyPozycjiField = value;
            }
        }
        
        /// <summary>
        /// Its element name begins with a capital letter, unlike ParametryFiltr.typWysylki, and XML
        /// names are case-sensitive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypWysylki {
            get {
                return this.typWysylkiField;
            }
            set {
                this.typWysylkiField = value;
            }
        }
        
        /// <summary>
        /// Sent only when TypWysylkiMozliwaZmianaSpecified is true.
        /// </summary>
        public bool TypWysylkiMozliwaZmiana {
            get {
                return this.typWysylkiMozliwaZmianaField;
            }
            set {
                this.typWysylkiMozliwaZmianaField = value;
            }
        }
        
        /// <summary>
        /// The flag for the bool only; TypWysylki itself has no flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypWysylkiMozliwaZmianaSpecified {
            get {
                return this.typWysylkiMozliwaZmianaFieldSpecified;
            }
            set {
                this.typWysylkiMozliwaZmianaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null goes out as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        /// <summary>
        /// Written as exact decimal text while WagaSpecified is true.
        /// </summary>
        public decimal Waga {
            get {
                return this.wagaField;
            }
            set {
                this.wagaField = value;
            }
        }
        
        /// <summary>
        /// Set on read when a Waga element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WagaSpecified {
            get {
                return this.wagaFieldSpecified;
            }
            set {
                this.wagaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Not parsed, and not checked against Waga.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WagiString {
            get {
                return this.wagiStringField;
            }
            set {
                this.wagiStringField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DokumentRowWS_Doreczenie : DokumentRowWS_Kompletacja {
        
        /// <summary>
        /// Extends DokumentRowWS_Kompletacja, so an instance carries the base row members, every
        /// Kompletacja member, and these address and payment members. DokWartoscBrutto is the only
        /// value-type member this class adds.
        /// </summary>
        private string adres_BoxPocztowyField;
        
        /// <summary>
        /// Address parts are kept as strings and never parsed, so leading zeros or plus signs in
        /// codes and phone numbers pass through unchanged.
        /// </summary>
        private string adres_KodField;
        
        private string adres_MiejscowoscField;
        
        private string adres_NazwaPelnaField;
        
        /// <summary>
        /// This field and adres_NrNadawczy2Field are two independent strings; filling one does not
        /// fill the other.
        /// </summary>
        private string adres_NrNadawczyField;
        
        private string adres_NrNadawczy2Field;
        
        private string adres_PanstwoField;
        
        private string adres_TelefonField;
        
        /// <summary>
        /// The amount and its currency text travel as separate elements. DokWartoscBruttoSpecified
        /// controls only the decimal, so the currency string can be sent while the amount is
        /// omitted.
        /// </summary>
        private decimal dokWartoscBruttoField;
        
        private bool dokWartoscBruttoFieldSpecified;
        
        private string dokWartoscBruttoWalutaField;
        
        private string typWplatyField;
        
        /// <summary>
        /// Each address string below is marked IsNullable, so every null one is written as nil
        /// instead of being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_BoxPocztowy {
            get {
                return this.adres_BoxPocztowyField;
            }
            set {
                this.adres_BoxPocztowyField = value;
            }
        }
        
        /// <summary>
        /// Kept as text with no format check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_Kod {
            get {
                return this.adres_KodField;
            }
            set {
                this.adres_KodField = value;
            }
        }
        
        /// <summary>
        /// A null value is sent as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_Miejscowosc {
            get {
                return this.adres_MiejscowoscField;
            }
            set {
                this.adres_MiejscowoscField = value;
            }
        }
        
        /// <summary>
        /// Independent of the inherited KontrahentSymbol.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_NazwaPelna {
            get {
                return this.adres_NazwaPelnaField;
            }
            set {
                this.adres_NazwaPelnaField = value;
            }
        }
        
        /// <summary>
        /// The first of the two strings named NrNadawczy.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_NrNadawczy {
            get {
                return this.adres_NrNadawczyField;
            }
            set {
                this.adres_NrNadawczyField = value;
            }
        }
        
        /// <summary>
        /// A separate second string that can be set without the first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_NrNadawczy2 {
            get {
                return this.adres_NrNadawczy2Field;
            }
            set {
                this.adres_NrNadawczy2Field = value;
            }
        }
        
        /// <summary>
        /// Stored as given, with no check against a list of countries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_Panstwo {
            get {
                return this.adres_PanstwoField;
            }
            set {
                this.adres_PanstwoField = value;
            }
        }
        
        /// <summary>
        /// A string, so any formatting characters are kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres_Telefon {
            get {
                return this.adres_TelefonField;
            }
            set {
                this.adres_TelefonField = value;
            }
        }
        
        /// <summary>
        /// Omitted on write unless DokWartoscBruttoSpecified is true.
        /// </summary>
        public decimal DokWartoscBrutto {
            get {
                return this.dokWartoscBruttoField;
            }
            set {
                this.dokWartoscBruttoField = value;
            }
        }
        
        /// <summary>
        /// Set by XmlSerializer when a DokWartoscBrutto element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DokWartoscBruttoSpecified {
            get {
                return this.dokWartoscBruttoFieldSpecified;
            }
            set {
                this.dokWartoscBruttoFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A string that nothing here keeps consistent with the amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DokWartoscBruttoWaluta {
            get {
                return this.dokWartoscBruttoWalutaField;
            }
            set {
                this.dokWartoscBruttoWalutaField = value;
            }
        }
        
        /// <summary>
        /// A null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypWplaty {
            get {
                return this.typWplatyField;
            }
            set {
                this.typWplatyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ParametryFiltr {
        
        /// <summary>
        /// Holds a string, two ints with Specified flags, and a second string. XmlSerializer uses
        /// property names as element names, so hurtDetal and typWysylki produce lower-case
        /// elements, and incoming XML must match that case.
        /// </summary>
        private string sklepField;
        
        /// <summary>
        /// An int that defaults to 0, so its flag decides whether the value is sent.
        /// </summary>
        private int strefoweNazwaneField;
        
        private bool strefoweNazwaneFieldSpecified;
        
        /// <summary>
        /// An int here, unlike the bool Hurt on the Kompletacja row.
        /// </summary>
        private int hurtDetalField;
        
        private bool hurtDetalFieldSpecified;
        
        private string typWysylkiField;
        
        /// <summary>
        /// A separate field from the Sklep on DokumentRowWS_Kompletacja.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Sklep {
            get {
                return this.sklepField;
            }
            set {
                this.sklepField = value;
            }
        }
        
        /// <summary>
        /// Written only when StrefoweNazwaneSpecified is true.
        /// </summary>
        public int StrefoweNazwane {
            get {
                return this.strefoweNazwaneField;
            }
            set {
                this.strefoweNazwaneField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrefoweNazwaneSpecified {
            get {
                return this.strefoweNazwaneFieldSpecified;
            }
            set {
                this.strefoweNazwaneFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Because of its lower-case name, the element is hurtDetal, not HurtDetal.
        /// </summary>
        public int hurtDetal {
            get {
                return this.hurtDetalField;
            }
            set {
                this.hurtDetalField = value;
            }
        }
        
        /// <summary>
        /// The Specified pairing uses the exact property name, so this flag's name keeps the same
        /// lower-case start.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hurtDetalSpecified {
            get {
                return this.hurtDetalFieldSpecified;
            }
            set {
                this.hurtDetalFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The element is typWysylki, and a document using TypWysylki would leave this member null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string typWysylki {
            get {
                return this.typWysylkiField;
            }
            set {
                this.typWysylkiField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UprawnienieRowWS {
        
        /// <summary>
        /// Holds a bool and an int, each with a flag, and two strings. The property names use lower
        /// case and underscores as they stand, and those names become the element names.
        /// </summary>
        private bool upr_nadaneField;
        
        private bool upr_nadaneFieldSpecified;
        
        /// <summary>
        /// The numeric id and the two strings are independent; nothing here keeps them consistent.
        /// </summary>
        private int uprtyp_EnumIdField;
        
        private bool uprtyp_EnumIdFieldSpecified;
        
        private string uprtyp_EnumNameField;
        
        private string uprtyp_nazwaUprawnieniaField;
        
        /// <summary>
        /// Written only when upr_nadaneSpecified is true, so false and "not sent" differ only
        /// through the flag.
        /// </summary>
        public bool upr_nadane {
            get {
                return this.upr_nadaneField;
            }
            set {
                this.upr_nadaneField = value;
            }
        }
        
        /// <summary>
        /// Set by XmlSerializer when upr_nadane is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upr_nadaneSpecified {
            get {
                return this.upr_nadaneFieldSpecified;
            }
            set {
                this.upr_nadaneFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An int stored as given.
        /// </summary>
        public int uprtyp_EnumId {
            get {
                return this.uprtyp_EnumIdField;
            }
            set {
                this.uprtyp_EnumIdField = value;
            }
        }
        
        /// <summary>
        /// Gates uprtyp_EnumId on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uprtyp_EnumIdSpecified {
            get {
                return this.uprtyp_EnumIdFieldSpecified;
            }
            set {
                this.uprtyp_EnumIdFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uprtyp_EnumName {
            get {
                return this.uprtyp_EnumNameField;
            }
            set {
                this.uprtyp_EnumNameField = value;
            }
        }
        
        /// <summary>
        /// A null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uprtyp_nazwaUprawnienia {
            get {
                return this.uprtyp_nazwaUprawnieniaField;
            }
            set {
                this.uprtyp_nazwaUprawnieniaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorRowWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TowarRowWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TowarRowWSSWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolkaRowWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WylogowanieRowWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KuwPoleOdstwczeWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaletaRowWS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TowarRowsWS))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObiektZKodemKreskowym {
        
        /// <summary>
        /// Base class whose XmlInclude list names eight types, so a member typed as
        /// ObiektZKodemKreskowym can hold any of them, tagged by xsi:type. Its only member is the
        /// TypKodu string, which nothing here checks against the runtime type.
        /// </summary>
        private string typKoduField;
        
        /// <summary>
        /// Inherited by both row classes below, so it is written alongside their own members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypKodu {
            get {
                return this.typKoduField;
            }
            set {
                this.typKoduField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PolkaRowWS : ObiektZKodemKreskowym {
        
        /// <summary>
        /// Adds two strings to the base. Its KodKreskowy is its own member, not shared with
        /// WylogowanieRowWS.
        /// </summary>
        private string kodKreskowyField;
        
        /// <summary>
        /// Kept as text, so any leading zeros are preserved.
        /// </summary>
        private string nrPolkiField;
        
        /// <summary>
        /// A null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KodKreskowy {
            get {
                return this.kodKreskowyField;
            }
            set {
                this.kodKreskowyField = value;
            }
        }
        
        /// <summary>
        /// A null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NrPolki {
            get {
                return this.nrPolkiField;
            }
            set {
                this.nrPolkiField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WylogowanieRowWS : ObiektZKodemKreskowym {
        
        /// <summary>
        /// Declares its own KodKreskowy because it derives straight from ObiektZKodemKreskowym, as
        /// PolkaRowWS does, so a base-typed reference reaches neither one without a cast.
        /// </summary>
        private string kodKreskowyField;

        /// <summary>
        /// A plain nullable string.
        /// </summary>
        private string nazwaField;
        
        /// <summary>
        /// A DateTime with a flag. While the flag is false, the default value is not sent.
        /// </summary>
        private System.DateTime serverDateTimeField;
        
        private bool serverDateTimeFieldSpecified;
        
        /// <summary>
        /// A null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KodKreskowy {
            get {
                return this.kodKreskowyField;
            }
            set {
                this.kodKreskowyField = value;
            }
        }
        
        /// <summary>
        /// A null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned. This accessor does no time-zone conversion.
        /// </summary>
        public System.DateTime ServerDateTime {
            get {
                return this.serverDateTimeField;
            }
            set {
                this.serverDateTimeField = value;
            }
        }
        
        /// <summary>
        /// Set to true on read when a ServerDateTime element is present. Code building this row
        /// must set it for the time to be sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServerDateTimeSpecified {
            get {
                return this.serverDateTimeFieldSpecified;
            }
            set {
                this.serverDateTimeFieldSpecified = value;
            }
        }
    }
}
