/*
 * Holds plain data classes that XmlSerializer maps to and from elements of a data-contract web
 * service. There are three: a large settings row made of flags, limits and text options; a string
 * key/value pair that the row uses for its extra settings list; and a small row holding an id and
 * two names. None of the classes holds logic, and each property only reads or writes its backing
 * field. Every value-type member has a companion bool Specified property that decides whether its
 * element is written at all, and that shows after reading whether the element was present. String
 * and array members use IsNullable instead, so a null is sent as an explicit nil element.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class MagazynRowWS {
        
        /// <summary>
        /// Each value-type setting in this class is stored as a pair: the value field and a
        /// matching ...FieldSpecified flag. Both start at their CLR defaults (false, 0, 0m,
        /// DateTime.MinValue), so a freshly constructed row sends none of these elements until the
        /// caller sets the flag as well as the value.
        /// </summary>
        private bool drukowanieIndEtykietyField;
        
        /// <summary>
        /// XmlSerializer reads this flag through DrukowanieIndEtykietySpecified. While it is false,
        /// the element is left out of the output even if drukowanieIndEtykietyField is true.
        /// </summary>
        private bool drukowanieIndEtykietyFieldSpecified;
        
        private bool glownyField;
        
        private bool glownyFieldSpecified;
        
        private bool hurtDetal_DetalField;
        
        private bool hurtDetal_DetalFieldSpecified;
        
        private bool hurtDetal_HurtField;
        
        private bool hurtDetal_HurtFieldSpecified;
        
        private bool hurtDetal_HurtDetalField;
        
        private bool hurtDetal_HurtDetalFieldSpecified;
        
        /// <summary>
        /// Row identifier. With idFieldSpecified false, an id of 0 and a missing id look identical
        /// in this object, so code that must tell them apart has to check the flag rather than
        /// compare against 0.
        /// </summary>
        private int idField;
        
        private bool idFieldSpecified;
        
        /// <summary>
        /// Extra settings kept as an array of key/value objects rather than a dictionary. It may be
        /// null, and the array itself does not keep keys unique, so two entries can carry the same
        /// key.
        /// </summary>
        private ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] inneUstawieniaField;
        
        private bool jednIDNZewnNrZamField;

        private bool jednIDNZewnNrZamFieldSpecified;
        
        private bool jednIDNZewnNrZamEan8Field;

        private bool jednIDNZewnNrZamEan8FieldSpecified;
        
        private bool jednIDNrPelnyDokField;
        
        private bool jednIDNrPelnyDokFieldSpecified;
        
        /// <summary>
        /// String fields have no Specified partner. Null versus present is carried by the reference
        /// itself, and a null goes out as a nil element rather than being omitted.
        /// </summary>
        private string kodySeryjneGeneratorFormatField;
        
        private bool kodySeryjneWalidacjaDuplikatuField;
        
        private bool kodySeryjneWalidacjaDuplikatuFieldSpecified;
        
        /// <summary>
        /// Defaults to 0m. A reader that deserializes a message without this element sees 0m with
        /// l_MaxFieldSpecified false, which is the only way to tell a missing limit from a real
        /// zero.
        /// </summary>
        private decimal l_MaxField;
        
        private bool l_MaxFieldSpecified;
        
        private bool logowanieKontekstuField;
        
        private bool logowanieKontekstuFieldSpecified;
        
        private bool lokDomWPolachWlasnychSGTField;
        
        private bool lokDomWPolachWlasnychSGTFieldSpecified;
        
        private bool lokalizacjaLiczbowaField;
        
        private bool lokalizacjaLiczbowaFieldSpecified;
        
        /// <summary>
        /// The numeric min and max bounds are stored independently, each with its own Specified
        /// flag, so one bound can be sent or received without the other.
        /// </summary>
        private int lokalizacjaLiczbowaMaxField;
        
        private bool lokalizacjaLiczbowaMaxFieldSpecified;
        
        private int lokalizacjaLiczbowaMinField;
        
        private bool lokalizacjaLiczbowaMinFieldSpecified;
        
        /// <summary>
        /// Nullable string that sits beside the numeric bounds. Like the other strings, it is sent
        /// whenever it is non-null, whatever the related flags say.
        /// </summary>
        private string lokalizacjaLiczbowaPoleNazwaField;
        
        private bool lokalizacjaMapaField;
        
        private bool lokalizacjaMapaFieldSpecified;
        
        /// <summary>
        /// Second decimal limit of the row. It has the same default-0m and Specified rules as
        /// l_MaxField.
        /// </summary>
        private decimal m_MaxField;
        
        private bool m_MaxFieldSpecified;
        
        private bool montujKompletyField;
        
        private bool montujKompletyFieldSpecified;
        
        private string nazwaField;
        
        private int pZRodzajKontrahentaField;
        
        private bool pZRodzajKontrahentaFieldSpecified;
        
        private bool pZzVatField;
        
        private bool pZzVatFieldSpecified;
        
        private bool pZzeSkutkiemMagField;
        
        private bool pZzeSkutkiemMagFieldSpecified;
        
        private bool pakowaniePrzeliczPodpowiadajField;
        
        private bool pakowaniePrzeliczPodpowiadajFieldSpecified;
        
        private bool pakowaniePrzeliczPowyzej1Field;
        
        private bool pakowaniePrzeliczPowyzej1FieldSpecified;
        
        private bool pakowanieUkryjPowyzej1Field;
        
        private bool pakowanieUkryjPowyzej1FieldSpecified;
        
        private string pinAdministratoraField;
        
        private bool pokazM3ZamiastXLField;
        
        private bool pokazM3ZamiastXLFieldSpecified;
        
        private bool potwierdzenieSkanoZlicznikField;
        
        private bool potwierdzenieSkanoZlicznikFieldSpecified;
        
        private int potwierdzenieSkanoZlicznikWartGranicznaField;
        
        private bool potwierdzenieSkanoZlicznikWartGranicznaFieldSpecified;
        
        private bool potwierdzenieWymaganaPolkaField;
        
        private bool potwierdzenieWymaganaPolkaFieldSpecified;
        
        private bool raportujBledyRealizacjiField;
        
        private bool raportujBledyRealizacjiFieldSpecified;

        private bool sWSField;
        
        private bool sWSFieldSpecified;
        
        private bool sWSDodatkowyAtrybutTekstowyField;
        
        private bool sWSDodatkowyAtrybutTekstowyFieldSpecified;
        
        private int sWSMaxPoziomDlaKompletacjiField;
        
        private bool sWSMaxPoziomDlaKompletacjiFieldSpecified;
        
        private bool sWSPrzyjmujIWydawajDatamiWaznosciField;
        
        private bool sWSPrzyjmujIWydawajDatamiWaznosciFieldSpecified;
        
        /// <summary>
        /// Server time. When the element is absent on read, this keeps DateTime.MinValue and
        /// serverDateTimeFieldSpecified stays false.
        /// </summary>
        private System.DateTime serverDateTimeField;
        
        private bool serverDateTimeFieldSpecified;
        
        private string sklepyFiltryField;
        
        private bool towarOklej_SeriaDwYMDIdTowField;
        
        private bool towarOklej_SeriaDwYMDIdTowFieldSpecified;
        
        private bool towarOklej_TIdTowField;
        
        private bool towarOklej_TIdTowFieldSpecified;
        
        private bool transferInfOStanieMagField;
        
        private bool transferInfOStanieMagFieldSpecified;
        
        private bool transferPolaKomKontrahentaField;
        
        private bool transferPolaKomKontrahentaFieldSpecified;
        
        private bool transferPolaUwagField;
        
        private bool transferPolaUwagFieldSpecified;
        
        private bool transferZdjecField;
        
        private bool transferZdjecFieldSpecified;
        
        private bool zablokujRoznicoweField;
        
        private bool zablokujRoznicoweFieldSpecified;
        
        private bool zamowieniaZgodnieZIlosciamiField;
        
        private bool zamowieniaZgodnieZIlosciamiFieldSpecified;
        
        private bool zezwalajNaInwentaryzacjeDoIWCField;
        
        private bool zezwalajNaInwentaryzacjeDoIWCFieldSpecified;
        
        /// <summary>
        /// Last backing field. It is a string and so, like every reference member here, has no
        /// Specified flag.
        /// </summary>
        private string zmianaTypuWysylkiField;
        
        /// <summary>
        /// The getter and setter only copy to and from the field. Nothing validates or converts the
        /// value, so whatever the caller assigns is exactly what XmlSerializer writes, provided the
        /// matching Specified flag is true.
        /// </summary>
        public bool DrukowanieIndEtykiety {
            get {
                return this.drukowanieIndEtykietyField;
            }
            set {
                this.drukowanieIndEtykietyField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore stops this flag from being written as an element of its own. XmlSerializer
        /// pairs it with DrukowanieIndEtykiety through the &lt;Member&gt;Specified naming
        /// convention instead. Setting DrukowanieIndEtykiety = true alone sends nothing;
        /// DrukowanieIndEtykietySpecified = true is also needed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrukowanieIndEtykietySpecified {
            get {
                return this.drukowanieIndEtykietyFieldSpecified;
            }
            set {
                this.drukowanieIndEtykietyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same value-and-flag pattern. On deserialization the serializer sets GlownySpecified to
        /// true whenever a Glowny element is present, even when its content is false. A false value
        /// with the flag true therefore means an explicit false, not a missing one.
        /// </summary>
        public bool Glowny {
            get {
                return this.glownyField;
            }
            set {
                this.glownyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlownySpecified {
            get {
                return this.glownyFieldSpecified;
            }
            set {
                this.glownyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The three HurtDetal_ booleans are separate fields with separate flags. Nothing here
        /// makes them exclusive, so any combination, including all three true, is stored and sent
        /// as given.
        /// </summary>
        public bool HurtDetal_Detal {
            get {
                return this.hurtDetal_DetalField;
            }
            set {
                this.hurtDetal_DetalField = value;
            }
        }
        
        /// <summary>
        /// If this stays false, the HurtDetal_Detal value is dropped on write regardless of its
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HurtDetal_DetalSpecified {
            get {
                return this.hurtDetal_DetalFieldSpecified;
            }
            set {
                this.hurtDetal_DetalFieldSpecified = value;
            }
        }
        
        public bool HurtDetal_Hurt {
            get {
                return this.hurtDetal_HurtField;
            }
            set {
                this.hurtDetal_HurtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HurtDetal_HurtSpecified {
            get {
                return this.hurtDetal_HurtFieldSpecified;
            }
            set {
                this.hurtDetal_HurtFieldSpecified = value;
            }
        }
        
        public bool HurtDetal_HurtDetal {
            get {
                return this.hurtDetal_HurtDetalField;
            }
            set {
                this.hurtDetal_HurtDetalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HurtDetal_HurtDetalSpecified {
            get {
                return this.hurtDetal_HurtDetalFieldSpecified;
            }
            set {
                this.hurtDetal_HurtDetalFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Worked case: a new row with Id = 5 but IdSpecified left false serializes with no Id
        /// element. The receiver then falls back to its own default instead of getting 5.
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
        /// After reading a message, true means an Id element was present. False means Id holds the
        /// untouched default of 0.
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
        /// Written as a wrapper element with one KeyValueOfstringstring child per array entry, in
        /// the serialization Arrays namespace. This is the shape the data-contract serializer uses
        /// for a string-to-string dictionary. IsNullable on the array makes a null array come out
        /// as a nil wrapper element rather than no element. The items are not marked nullable, so
        /// entries are expected to be real objects.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValueOfstringstring", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] InneUstawienia {
            get {
                return this.inneUstawieniaField;
            }
            set {
                this.inneUstawieniaField = value;
            }
        }
        
        /// <summary>
        /// This flag and JednIDNZewnNrZamEan8 are independent members with separate Specified
        /// flags. The longer name is listed second because it has the shorter one as a prefix.
        /// </summary>
        public bool JednIDNZewnNrZam {
            get {
                return this.jednIDNZewnNrZamField;
            }
            set {
                this.jednIDNZewnNrZamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JednIDNZewnNrZamSpecified {
            get {
                return this.jednIDNZewnNrZamFieldSpecified;
            }
            set {
                this.jednIDNZewnNrZamFieldSpecified = value;
            }
        }
        
        public bool JednIDNZewnNrZamEan8 {
            get {
                return this.jednIDNZewnNrZamEan8Field;
            }
            set {
                this.jednIDNZewnNrZamEan8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JednIDNZewnNrZamEan8Specified {
            get {
                return this.jednIDNZewnNrZamEan8FieldSpecified;
            }
            set {
                this.jednIDNZewnNrZamEan8FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Listed after both JednIDNZewn... members because ordinal comparison puts 'Z' (90) before
        /// 'r' (114). Properties follow this ordinal order throughout the class, and XmlSerializer
        /// writes elements in declaration order. A new member should be inserted at its ordinal
        /// position to keep the element order unchanged.
        /// </summary>
        public bool JednIDNrPelnyDok {
            get {
                return this.jednIDNrPelnyDokField;
            }
            set {
                this.jednIDNrPelnyDokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JednIDNrPelnyDokSpecified {
            get {
                return this.jednIDNrPelnyDokFieldSpecified;
            }
            set {
                this.jednIDNrPelnyDokFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Nullable element. Assigning null writes an element marked nil, and an empty string
        /// writes an empty element, so the two are distinct on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KodySeryjneGeneratorFormat {
            get {
                return this.kodySeryjneGeneratorFormatField;
            }
            set {
                this.kodySeryjneGeneratorFormatField = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner. It is sent only when
        /// KodySeryjneWalidacjaDuplikatuSpecified is true.
        /// </summary>
        public bool KodySeryjneWalidacjaDuplikatu {
            get {
                return this.kodySeryjneWalidacjaDuplikatuField;
            }
            set {
                this.kodySeryjneWalidacjaDuplikatuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodySeryjneWalidacjaDuplikatuSpecified {
            get {
                return this.kodySeryjneWalidacjaDuplikatuFieldSpecified;
            }
            set {
                this.kodySeryjneWalidacjaDuplikatuFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Sorted before LogowanieKontekstu because '_' (95) comes before 'o' (111) in ordinal
        /// order. Decimal values go out in invariant XML number form, without culture-specific
        /// separators.
        /// </summary>
        public decimal L_Max {
            get {
                return this.l_MaxField;
            }
            set {
                this.l_MaxField = value;
            }
        }
        
        /// <summary>
        /// Must be set together with L_Max. Assigning L_Max = 2.5m and leaving this false sends no
        /// limit at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool L_MaxSpecified {
            get {
                return this.l_MaxFieldSpecified;
            }
            set {
                this.l_MaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Plain boolean setting. It follows the value-and-flag pattern described at the top of the
        /// class.
        /// </summary>
        public bool LogowanieKontekstu {
            get {
                return this.logowanieKontekstuField;
            }
            set {
                this.logowanieKontekstuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LogowanieKontekstuSpecified {
            get {
                return this.logowanieKontekstuFieldSpecified;
            }
            set {
                this.logowanieKontekstuFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Listed before the Lokalizacja... members because 'D' (68) sorts before 'a' (97)
        /// ordinally.
        /// </summary>
        public bool LokDomWPolachWlasnychSGT {
            get {
                return this.lokDomWPolachWlasnychSGTField;
            }
            set {
                this.lokDomWPolachWlasnychSGTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LokDomWPolachWlasnychSGTSpecified {
            get {
                return this.lokDomWPolachWlasnychSGTFieldSpecified;
            }
            set {
                this.lokDomWPolachWlasnychSGTFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Switch for the numeric bounds that follow. The bounds are still written on their own
        /// whenever their own Specified flags are true, whatever this value is.
        /// </summary>
        public bool LokalizacjaLiczbowa {
            get {
                return this.lokalizacjaLiczbowaField;
            }
            set {
                this.lokalizacjaLiczbowaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LokalizacjaLiczbowaSpecified {
            get {
                return this.lokalizacjaLiczbowaFieldSpecified;
            }
            set {
                this.lokalizacjaLiczbowaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Int bound. The receiver sees 0 when LokalizacjaLiczbowaMaxSpecified is false, so a real
        /// bound of 0 needs the flag set to be sent.
        /// </summary>
        public int LokalizacjaLiczbowaMax {
            get {
                return this.lokalizacjaLiczbowaMaxField;
            }
            set {
                this.lokalizacjaLiczbowaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LokalizacjaLiczbowaMaxSpecified {
            get {
                return this.lokalizacjaLiczbowaMaxFieldSpecified;
            }
            set {
                this.lokalizacjaLiczbowaMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Lower bound, stored and sent independently of LokalizacjaLiczbowaMax. No ordering
        /// between the two is checked in this class.
        /// </summary>
        public int LokalizacjaLiczbowaMin {
            get {
                return this.lokalizacjaLiczbowaMinField;
            }
            set {
                this.lokalizacjaLiczbowaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LokalizacjaLiczbowaMinSpecified {
            get {
                return this.lokalizacjaLiczbowaMinFieldSpecified;
            }
            set {
                this.lokalizacjaLiczbowaMinFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Nullable string. Null is sent as nil, not omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LokalizacjaLiczbowaPoleNazwa {
            get {
                return this.lokalizacjaLiczbowaPoleNazwaField;
            }
            set {
                this.lokalizacjaLiczbowaPoleNazwaField = value;
            }
        }
        
        /// <summary>
        /// Boolean setting with a Specified partner, like the others.
        /// </summary>
        public bool LokalizacjaMapa {
            get {
                return this.lokalizacjaMapaField;
            }
            set {
                this.lokalizacjaMapaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LokalizacjaMapaSpecified {
            get {
                return this.lokalizacjaMapaFieldSpecified;
            }
            set {
                this.lokalizacjaMapaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Decimal limit, listed before MontujKomplety because '_' sorts before 'o'.
        /// </summary>
        public decimal M_Max {
            get {
                return this.m_MaxField;
            }
            set {
                this.m_MaxField = value;
            }
        }
        
        /// <summary>
        /// Defaults to false, so M_Max is omitted until this is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool M_MaxSpecified {
            get {
                return this.m_MaxFieldSpecified;
            }
            set {
                this.m_MaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool MontujKomplety {
            get {
                return this.montujKompletyField;
            }
            set {
                this.montujKompletyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MontujKompletySpecified {
            get {
                return this.montujKompletyFieldSpecified;
            }
            set {
                this.montujKompletyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Nullable name string. It has no Specified flag, because a null reference already marks
        /// absence.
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
        /// Int value. It is listed ahead of the Pakowanie... members because 'Z' (90) sorts before
        /// 'a' (97) ordinally.
        /// </summary>
        public int PZRodzajKontrahenta {
            get {
                return this.pZRodzajKontrahentaField;
            }
            set {
                this.pZRodzajKontrahentaField = value;
            }
        }
        
        /// <summary>
        /// When false, PZRodzajKontrahenta is not written, and a receiver keeps whatever default it
        /// has.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PZRodzajKontrahentaSpecified {
            get {
                return this.pZRodzajKontrahentaFieldSpecified;
            }
            set {
                this.pZRodzajKontrahentaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// PZzVat and PZzeSkutkiemMag share the PZz prefix. Ordinal order puts 'V' (86) before 'e'
        /// (101), hence this order.
        /// </summary>
        public bool PZzVat {
            get {
                return this.pZzVatField;
            }
            set {
                this.pZzVatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PZzVatSpecified {
            get {
                return this.pZzVatFieldSpecified;
            }
            set {
                this.pZzVatFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool PZzeSkutkiemMag {
            get {
                return this.pZzeSkutkiemMagField;
            }
            set {
                this.pZzeSkutkiemMagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PZzeSkutkiemMagSpecified {
            get {
                return this.pZzeSkutkiemMagFieldSpecified;
            }
            set {
                this.pZzeSkutkiemMagFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Three Pakowanie... booleans follow, each with its own flag. They are stored
        /// independently of each other.
        /// </summary>
        public bool PakowaniePrzeliczPodpowiadaj {
            get {
                return this.pakowaniePrzeliczPodpowiadajField;
            }
            set {
                this.pakowaniePrzeliczPodpowiadajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PakowaniePrzeliczPodpowiadajSpecified {
            get {
                return this.pakowaniePrzeliczPodpowiadajFieldSpecified;
            }
            set {
                this.pakowaniePrzeliczPodpowiadajFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Sorted between PakowaniePrzeliczPodpowiadaj and PakowanieUkryjPowyzej1 by ordinal
        /// comparison of the differing letters.
        /// </summary>
        public bool PakowaniePrzeliczPowyzej1 {
            get {
                return this.pakowaniePrzeliczPowyzej1Field;
            }
            set {
                this.pakowaniePrzeliczPowyzej1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PakowaniePrzeliczPowyzej1Specified {
            get {
                return this.pakowaniePrzeliczPowyzej1FieldSpecified;
            }
            set {
                this.pakowaniePrzeliczPowyzej1FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool PakowanieUkryjPowyzej1 {
            get {
                return this.pakowanieUkryjPowyzej1Field;
            }
            set {
                this.pakowanieUkryjPowyzej1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PakowanieUkryjPowyzej1Specified {
            get {
                return this.pakowanieUkryjPowyzej1FieldSpecified;
            }
            set {
                this.pakowanieUkryjPowyzej1FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Carried as a plain nullable string like the other text members. Null becomes a nil
        /// element rather than an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PinAdministratora {
            get {
                return this.pinAdministratoraField;
            }
            set {
                this.pinAdministratoraField = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool PokazM3ZamiastXL {
            get {
                return this.pokazM3ZamiastXLField;
            }
            set {
                this.pokazM3ZamiastXLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PokazM3ZamiastXLSpecified {
            get {
                return this.pokazM3ZamiastXLFieldSpecified;
            }
            set {
                this.pokazM3ZamiastXLFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean switch. PotwierdzenieSkanoZlicznikWartGraniczna below carries its int threshold,
        /// and each has its own Specified flag, so either can be sent without the other.
        /// </summary>
        public bool PotwierdzenieSkanoZlicznik {
            get {
                return this.potwierdzenieSkanoZlicznikField;
            }
            set {
                this.potwierdzenieSkanoZlicznikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PotwierdzenieSkanoZlicznikSpecified {
            get {
                return this.potwierdzenieSkanoZlicznikFieldSpecified;
            }
            set {
                this.potwierdzenieSkanoZlicznikFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Int threshold, defaulting to 0. With its Specified flag false, nothing is sent even if a
        /// nonzero value was assigned.
        /// </summary>
        public int PotwierdzenieSkanoZlicznikWartGraniczna {
            get {
                return this.potwierdzenieSkanoZlicznikWartGranicznaField;
            }
            set {
                this.potwierdzenieSkanoZlicznikWartGranicznaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PotwierdzenieSkanoZlicznikWartGranicznaSpecified {
            get {
                return this.potwierdzenieSkanoZlicznikWartGranicznaFieldSpecified;
            }
            set {
                this.potwierdzenieSkanoZlicznikWartGranicznaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool PotwierdzenieWymaganaPolka {
            get {
                return this.potwierdzenieWymaganaPolkaField;
            }
            set {
                this.potwierdzenieWymaganaPolkaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PotwierdzenieWymaganaPolkaSpecified {
            get {
                return this.potwierdzenieWymaganaPolkaFieldSpecified;
            }
            set {
                this.potwierdzenieWymaganaPolkaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool RaportujBledyRealizacji {
            get {
                return this.raportujBledyRealizacjiField;
            }
            set {
                this.raportujBledyRealizacjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RaportujBledyRealizacjiSpecified {
            get {
                return this.raportujBledyRealizacjiFieldSpecified;
            }
            set {
                this.raportujBledyRealizacjiFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// SWS and the SWS... members come before ServerDateTime because 'W' (87) sorts before 'e'
        /// (101) ordinally.
        /// </summary>
        public bool SWS {
            get {
                return this.sWSField;
            }
            set {
                this.sWSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SWSSpecified {
            get {
                return this.sWSFieldSpecified;
            }
            set {
                this.sWSFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool SWSDodatkowyAtrybutTekstowy {
            get {
                return this.sWSDodatkowyAtrybutTekstowyField;
            }
            set {
                this.sWSDodatkowyAtrybutTekstowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SWSDodatkowyAtrybutTekstowySpecified {
            get {
                return this.sWSDodatkowyAtrybutTekstowyFieldSpecified;
            }
            set {
                this.sWSDodatkowyAtrybutTekstowyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Int level value. It is not range-checked here, so negative numbers are stored and sent
        /// unchanged.
        /// </summary>
        public int SWSMaxPoziomDlaKompletacji {
            get {
                return this.sWSMaxPoziomDlaKompletacjiField;
            }
            set {
                this.sWSMaxPoziomDlaKompletacjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SWSMaxPoziomDlaKompletacjiSpecified {
            get {
                return this.sWSMaxPoziomDlaKompletacjiFieldSpecified;
            }
            set {
                this.sWSMaxPoziomDlaKompletacjiFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool SWSPrzyjmujIWydawajDatamiWaznosci {
            get {
                return this.sWSPrzyjmujIWydawajDatamiWaznosciField;
            }
            set {
                this.sWSPrzyjmujIWydawajDatamiWaznosciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SWSPrzyjmujIWydawajDatamiWaznosciSpecified {
            get {
                return this.sWSPrzyjmujIWydawajDatamiWaznosciFieldSpecified;
            }
            set {
                this.sWSPrzyjmujIWydawajDatamiWaznosciFieldSpecified = value;
            }
        }

        /// <summary>
        /// Written as an xs:dateTime value. The Kind of the assigned DateTime affects whether a
        /// zone offset appears in the output.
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
        /// False after reading means no ServerDateTime element arrived, and ServerDateTime still
        /// holds DateTime.MinValue.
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
        
        /// <summary>
        /// Nullable string. Null is sent as nil, not omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SklepyFiltry {
            get {
                return this.sklepyFiltryField;
            }
            set {
                this.sklepyFiltryField = value;
            }
        }
        
        /// <summary>
        /// The two TowarOklej_ booleans are independent, each with its own Specified flag.
        /// </summary>
        public bool TowarOklej_SeriaDwYMDIdTow {
            get {
                return this.towarOklej_SeriaDwYMDIdTowField;
            }
            set {
                this.towarOklej_SeriaDwYMDIdTowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarOklej_SeriaDwYMDIdTowSpecified {
            get {
                return this.towarOklej_SeriaDwYMDIdTowFieldSpecified;
            }
            set {
                this.towarOklej_SeriaDwYMDIdTowFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool TowarOklej_TIdTow {
            get {
                return this.towarOklej_TIdTowField;
            }
            set {
                this.towarOklej_TIdTowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TowarOklej_TIdTowSpecified {
            get {
                return this.towarOklej_TIdTowFieldSpecified;
            }
            set {
                this.towarOklej_TIdTowFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The four Transfer... booleans are separate settings. Each is sent only when its own
        /// Specified flag is true.
        /// </summary>
        public bool TransferInfOStanieMag {
            get {
                return this.transferInfOStanieMagField;
            }
            set {
                this.transferInfOStanieMagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferInfOStanieMagSpecified {
            get {
                return this.transferInfOStanieMagFieldSpecified;
            }
            set {
                this.transferInfOStanieMagFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool TransferPolaKomKontrahenta {
            get {
                return this.transferPolaKomKontrahentaField;
            }
            set {
                this.transferPolaKomKontrahentaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferPolaKomKontrahentaSpecified {
            get {
                return this.transferPolaKomKontrahentaFieldSpecified;
            }
            set {
                this.transferPolaKomKontrahentaFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool TransferPolaUwag {
            get {
                return this.transferPolaUwagField;
            }
            set {
                this.transferPolaUwagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferPolaUwagSpecified {
            get {
                return this.transferPolaUwagFieldSpecified;
            }
            set {
                this.transferPolaUwagFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool TransferZdjec {
            get {
                return this.transferZdjecField;
            }
            set {
                this.transferZdjecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferZdjecSpecified {
            get {
                return this.transferZdjecFieldSpecified;
            }
            set {
                this.transferZdjecFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool ZablokujRoznicowe {
            get {
                return this.zablokujRoznicoweField;
            }
            set {
                this.zablokujRoznicoweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZablokujRoznicoweSpecified {
            get {
                return this.zablokujRoznicoweFieldSpecified;
            }
            set {
                this.zablokujRoznicoweFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Boolean with the usual Specified partner.
        /// </summary>
        public bool ZamowieniaZgodnieZIlosciami {
            get {
                return this.zamowieniaZgodnieZIlosciamiField;
            }
            set {
                this.zamowieniaZgodnieZIlosciamiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZamowieniaZgodnieZIlosciamiSpecified {
            get {
                return this.zamowieniaZgodnieZIlosciamiFieldSpecified;
            }
            set {
                this.zamowieniaZgodnieZIlosciamiFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Last boolean of the row. It is followed only by a string member.
        /// </summary>
        public bool ZezwalajNaInwentaryzacjeDoIWC {
            get {
                return this.zezwalajNaInwentaryzacjeDoIWCField;
            }
            set {
                this.zezwalajNaInwentaryzacjeDoIWCField = value;
            }
        }
        
        /// <summary>
        /// Last Specified flag of the row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZezwalajNaInwentaryzacjeDoIWCSpecified {
            get {
                return this.zezwalajNaInwentaryzacjeDoIWCFieldSpecified;
            }
            set {
                this.zezwalajNaInwentaryzacjeDoIWCFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Final member. Like every string in this class, it has no Specified partner and is sent
        /// as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZmianaTypuWysylki {
            get {
                return this.zmianaTypuWysylkiField;
            }
            set {
                this.zmianaTypuWysylkiField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public partial class ArrayOfKeyValueOfstringstringKeyValueOfstringstring {
        
        /// <summary>
        /// One entry of InneUstawienia. The type is anonymous in the Arrays namespace, so it gets
        /// no schema type name of its own and only appears as the KeyValueOfstringstring item
        /// element named by the owning array.
        /// </summary>
        private string keyField;
        
        private string valueField;
        
        /// <summary>
        /// Both members are nullable strings. A null key is written as nil rather than dropped, and
        /// nothing here checks that keys are unique across entries of the array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <summary>
        /// Value paired with Key. A null value is sent as a nil element, so an empty string and
        /// null stay distinct.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces")]
    public partial class KontrahentRowWS {
        
        /// <summary>
        /// Id is the only value-type member of this class, so it is the only one with a Specified
        /// flag. The two names are nullable strings.
        /// </summary>
        private int idField;
        
        private bool idFieldSpecified;
        
        private string nazwaPelnaField;
        
        private string nazwaSymbolField;
        
        /// <summary>
        /// A reader gets 0 here when the Id element was absent. Check IdSpecified to tell that
        /// apart from a real id of 0.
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
        /// Ignored as an element of its own. XmlSerializer uses it to decide whether Id is written,
        /// and sets it when Id is read.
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
        /// Nullable string, written as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NazwaPelna {
            get {
                return this.nazwaPelnaField;
            }
            set {
                this.nazwaPelnaField = value;
            }
        }
        
        /// <summary>
        /// Second name string. It is handled the same way as NazwaPelna and is independent of it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NazwaSymbol {
            get {
                return this.nazwaSymbolField;
            }
            set {
                this.nazwaSymbolField = value;
            }
        }
    }
}
