/*
 * Wraps each operation of one remote SOAP endpoint in a synchronous method that blocks until the
 * answer arrives. Each method copies its input parameters, in signature order, into an object
 * array and passes it with the operation name to the inherited Invoke. It then reads the returned
 * array by position: the return value comes first, then the out parameters in declaration order.
 * The name string, the SOAP action in the attribute and both array orders must stay in step with
 * the C# signature, because Invoke finds the method by that name and maps values by position. No
 * state is shared between calls except what the base protocol object holds, such as Url, timeout
 * and credentials.
 */
namespace ProviderGarleLorGTExt.GarleLorWeb {
    
    
    /// <summary>
    /// Client proxy of the warehouse web service (GarleLorGTProvider.asmx): one document/literal
    /// SOAP call per web method. Value-type inputs travel with their ...Specified flags, a bool
    /// answer comes back as ...Result and ...ResultSpecified, and the error text is the last out
    /// value (empty when the call succeeded).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IGarleLorGTProvider", Namespace=GarleLorGTProvider.ServiceNamespace)]
    public partial class GarleLorGTProvider : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Used in four places: the binding namespace, the request wrapper namespace, the response
        /// wrapper namespace, and the prefix of every SOAP action. For example, the first action
        /// below is this value followed by IGarleLorGTProvider/AktualizujDeklaracjeDlaPolki.
        /// Editing it changes every element name and action sent, so it has to match the namespace
        /// the service publishes, character for character, including the trailing slash.
        /// </summary>
        public const string ServiceNamespace = "http://tempuri.org/";
        
        /// <summary>
        /// Assigns nothing itself, so Url, Timeout, Credentials and the other inherited settings
        /// keep the base class values until the caller sets them. Set Url before the first call,
        /// because every method below sends to whatever Url holds when Invoke runs.
        /// </summary>
        public GarleLorGTProvider() {
        }
        
        /// <summary>
        /// The deklaracje array is written as a wrapped XML array. A null array becomes a nil
        /// element because XmlArray has IsNullable, while an empty array becomes an empty element,
        /// so null and zero rows look different on the wire. The single TowarRowWS answer is
        /// results[0] and is null when the response element is nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/AktualizujDeklaracjeDlaPolki", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TowarRowWS AktualizujDeklaracjeDlaPolki([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] TowarRowWSSWS[] deklaracje, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            // Four values are sent, matching the four non-out parameters in order.
            // magazynIdSpecified is not written as an element of its own: it tells the serializer
            // whether magazynId is written at all. If the service returns a SOAP fault, Invoke
            // throws SoapException, and a transport failure surfaces as WebException. In either
            // case the lines below never run and ErrorMsg is never handed back.
            object[] results = this.Invoke("AktualizujDeklaracjeDlaPolki", new object[] {osobaOperatora, deklaracje, magazynId, magazynIdSpecified});
            // A nil or empty ErrorMsg element can arrive, so this cast may yield null as well as
            // an empty string; string.IsNullOrEmpty covers both when testing for an error.
            ErrorMsg = ((string)(results[1]));
            return ((TowarRowWS)(results[0]));
        }
        
        /// <summary>
        /// Six value-type inputs carry their own flag: tw_Id, objetosc, masa, stanNaPolce,
        /// dniWaznosci and magazynId. A flag left false drops that element from the request. For
        /// example, masa = 2.5m with masaSpecified = false sends no masa, so the request looks the
        /// same as one where masa was never given. The strings kodKreskowy and lokalizacja have no
        /// flag; when null they go out as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/AktualizujTowarPrzypiszAtrybuty", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AktualizujTowarPrzypiszAtrybuty([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int tw_Id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool tw_IdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodKreskowy, decimal objetosc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool objetoscSpecified, decimal masa, [System.Xml.Serialization.XmlIgnoreAttribute()] bool masaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lokalizacja, decimal stanNaPolce, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stanNaPolceSpecified, int dniWaznosci, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dniWaznosciSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool AktualizujTowarPrzypiszAtrybutyResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool AktualizujTowarPrzypiszAtrybutyResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            // Fifteen values are sent, each Specified flag directly after its value, as in the
            // signature. Inserting or moving one entry without changing the signature the same way
            // shifts every later value onto the wrong parameter.
            object[] results = this.Invoke("AktualizujTowarPrzypiszAtrybuty", new object[] {osobaOperatora, tw_Id, tw_IdSpecified, kodKreskowy, objetosc, objetoscSpecified, masa, masaSpecified, lokalizacja, stanNaPolce, stanNaPolceSpecified, dniWaznosci, dniWaznosciSpecified, magazynId, magazynIdSpecified});
            // Being void, the method gets its out values from index 0 onward: the bool result,
            // then its Specified flag, then ErrorMsg at index 2. Read the result only when
            // ResultSpecified is true, since that flag reports whether the response carried the
            // result element.
            AktualizujTowarPrzypiszAtrybutyResult = ((bool)(results[0]));
            AktualizujTowarPrzypiszAtrybutyResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// Sends one DokumentRowWS_Doreczenie, written as a nil element when null, plus the
        /// warehouse id. The request has three entries because the out values are not part of it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Doreczenie_AktualizujDokument", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Doreczenie_AktualizujDokument([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Doreczenie dokument, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool Doreczenie_AktualizujDokumentResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Doreczenie_AktualizujDokumentResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Doreczenie_AktualizujDokument", new object[] {dokument, magazynId, magazynIdSpecified});
            // The result and its flag come back as separate entries, so a false result with a true
            // flag means the service answered false. A false flag means the element was absent.
            Doreczenie_AktualizujDokumentResult = ((bool)(results[0]));
            Doreczenie_AktualizujDokumentResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// kodKreskowy and typKodu are sent as two separate strings, and either may be null, which
        /// becomes a nil element. The returned DokumentRowWS_Doreczenie sits at index 0. A nil
        /// answer comes back as null, so callers see null rather than an exception when nothing is
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Doreczenie_PobierzDokument", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_Doreczenie Doreczenie_PobierzDokument([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodKreskowy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string typKodu, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Doreczenie_PobierzDokument", new object[] {kodKreskowy, typKodu, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_Doreczenie)(results[0]));
        }
        
        /// <summary>
        /// towarId, with its flag, and towarSymbol are sent side by side. Setting towarIdSpecified
        /// to false omits the id while still sending the symbol; a null symbol is sent as nil.
        /// ilosc has its own flag, so an ilosc of 0 with iloscSpecified true is sent as an explicit
        /// zero, not left out. Seven values go into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/DrukuEtykieteGraficzna", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DrukuEtykieteGraficzna(int towarId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool towarIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string towarSymbol, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, int ilosc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iloscSpecified, out bool DrukuEtykieteGraficznaResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DrukuEtykieteGraficznaResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("DrukuEtykieteGraficzna", new object[] {towarId, towarIdSpecified, towarSymbol, magazynId, magazynIdSpecified, ilosc, iloscSpecified});
            DrukuEtykieteGraficznaResult = ((bool)(results[0]));
            DrukuEtykieteGraficznaResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// Unlike most calls here it takes no magazynId, so the request carries no warehouse id at
        /// all. The three strings kodKreskowy, typKodu and opis are each sent as nil when null.
        /// Only ilosc needs a Specified flag, which makes five request entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/DrukujKodKreskowy", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DrukujKodKreskowy([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodKreskowy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string typKodu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string opis, int ilosc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iloscSpecified, out bool DrukujKodKreskowyResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DrukujKodKreskowyResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("DrukujKodKreskowy", new object[] {kodKreskowy, typKodu, opis, ilosc, iloscSpecified});
            DrukujKodKreskowyResult = ((bool)(results[0]));
            DrukujKodKreskowyResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// Sends a SynchInput_Kompletacja array together with one DokumentPozycjaRowWS_Kompletacja
        /// row and the operator. A null synchInput is written as a nil array element and an empty
        /// one as an empty element. The single DokumentPozycjaRowWS_Kompletacja_SynchOutput answer
        /// is results[0]; ErrorMsg is results[1].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujPozycjeZamowienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Kompletacja_SynchOutput Kompletacja_AktualizujPozycjeZamowienia([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Kompletacja[] synchInput, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentPozycjaRowWS_Kompletacja pozRowWs, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_AktualizujPozycjeZamowienia", new object[] {synchInput, osobaOperatora, pozRowWs, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Kompletacja_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Same request as the call above plus zamowienieId and its flag, placed second. With
        /// zamowienieIdSpecified false the id element is left out, and the wire form then differs
        /// from the call above only in its action and wrapper names. Seven values go into the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujPozycjeZamowieniaId", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Kompletacja_SynchOutput Kompletacja_AktualizujPozycjeZamowieniaId([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Kompletacja[] synchInput, int zamowienieId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool zamowienieIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentPozycjaRowWS_Kompletacja pozRowWs, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_AktualizujPozycjeZamowieniaId", new object[] {synchInput, zamowienieId, zamowienieIdSpecified, osobaOperatora, pozRowWs, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Kompletacja_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Sends the dokumenty array, the operator, the zamowienie row, the warehouse id and a
        /// ParametryFiltr. The filter comes last among the inputs, and a null filter is written as
        /// a nil element. The answer is one DokumentRowWS_SynchOutput at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujZamowienie", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_SynchOutput Kompletacja_AktualizujZamowienie([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_AktualizujZamowienie", new object[] {dokumenty, osobaOperatora, zamowienie, magazynId, magazynIdSpecified, filtr});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Here zamowienie comes before osobaOperatora, the opposite of
        /// Kompletacja_AktualizujZamowienie above. Because the two types differ, a swapped argument
        /// fails to compile rather than reaching the service. stan is an int with its own flag, so
        /// stan = 0 with stanSpecified true is sent as 0, while stanSpecified false omits the
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_AktualizujZamowienieTylkoStan", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_SynchOutput Kompletacja_AktualizujZamowienieTylkoStan([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int stan, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stanSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_AktualizujZamowienieTylkoStan", new object[] {dokumenty, zamowienie, osobaOperatora, stan, stanSpecified, magazynId, magazynIdSpecified, filtr});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// The inputs end with filtr, paleta and osobaOperatora, in that order, and each may be
        /// nil. The answer is a DokumentRowWS_SynchOutput. By contrast,
        /// Paletowanie_NadajIDrukujIdPalety further down hands back a PaletaRowWS, so the two
        /// similarly named calls return different types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_NadajIDrukujIdPalety", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_SynchOutput Kompletacja_NadajIDrukujIdPalety([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PaletaRowWS paleta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_NadajIDrukujIdPalety", new object[] {dokumenty, zamowienie, magazynId, magazynIdSpecified, filtr, paleta, osobaOperatora});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Needs only the operator and warehouse id. The answer is an array whose XmlArray has
        /// IsNullable, so a nil response comes back as null and an empty one as a zero-length
        /// array. Callers that loop over it directly need to handle the null case.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzPozycjeDoKompletacji", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Kompletacja[] Kompletacja_PobierzPozycjeDoKompletacji([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_PobierzPozycjeDoKompletacji", new object[] {osobaOperatora, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Kompletacja[])(results[0]));
        }
        
        /// <summary>
        /// Takes one DokumentRowWS_Kompletacja and returns its rows as
        /// DokumentPozycjaRowWS_Kompletacja[]. A null zamowienie is still sent, as a nil element,
        /// so the client itself never rejects it. Three values go into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzPozycjeZamowienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Kompletacja[] Kompletacja_PobierzPozycjeZamowienia([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_PobierzPozycjeZamowienia", new object[] {zamowienie, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Kompletacja[])(results[0]));
        }
        
        /// <summary>
        /// Takes the operator, the warehouse id and a ParametryFiltr, and returns
        /// DokumentRowWS_Kompletacja[]. A null filtr is sent as nil. Both results[0] and results[1]
        /// can be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzZamowienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentRowWS_Kompletacja[] Kompletacja_PobierzZamowienia([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_PobierzZamowienia", new object[] {osobaOperatora, magazynId, magazynIdSpecified, filtr});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_Kompletacja[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same inputs as Kompletacja_PobierzZamowienia but returns
        /// DokumentGroupRowWS_WysylkaTowar[], a different element type. Results from the two calls
        /// cannot be mixed in one typed list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzZamowieniaJednosztukowe", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentGroupRowWS_WysylkaTowar[] Kompletacja_PobierzZamowieniaJednosztukowe([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_PobierzZamowieniaJednosztukowe", new object[] {osobaOperatora, magazynId, magazynIdSpecified, filtr});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentGroupRowWS_WysylkaTowar[])(results[0]));
        }
        
        /// <summary>
        /// Returns a single DokumentRowWS_Kompletacja, not an array, because the return is mapped
        /// with XmlElement. It is looked up from one KuwPoleOdstwczeWS argument and the warehouse
        /// id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_PobierzZamowienia_KuwPole", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_Kompletacja Kompletacja_PobierzZamowienia_KuwPole([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] KuwPoleOdstwczeWS kuweta, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_PobierzZamowienia_KuwPole", new object[] {kuweta, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_Kompletacja)(results[0]));
        }
        
        /// <summary>
        /// The name differs by only its last letter from the next method, yet the two calls have
        /// different inputs and outputs. This one is void, takes an idsString and a
        /// towarNazwaSymbol as plain strings, and reports through a bool result, its flag and
        /// ErrorMsg. The name given to Invoke must stay exactly this spelling, since Invoke finds
        /// the method by that string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZamowienieNadajIDrukujIdJednorazowe", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Kompletacja_ZamowienieNadajIDrukujIdJednorazowe([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idsString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string towarNazwaSymbol, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, out bool Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_ZamowienieNadajIDrukujIdJednorazowe", new object[] {osobaOperatora, idsString, towarNazwaSymbol, magazynId, magazynIdSpecified, filtr});
            // For this void call the bool result is results[0], its Specified flag results[1] and
            // ErrorMsg results[2].
            Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResult = ((bool)(results[0]));
            Kompletacja_ZamowienieNadajIDrukujIdJednorazoweResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// The array-based variant: it takes dokumenty, zamowienie, the warehouse id and a filter,
        /// and returns a DokumentRowWS_SynchOutput at index 0 rather than a bool. Five values are
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZamowienieNadajIDrukujIdJednorazowy", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_SynchOutput Kompletacja_ZamowienieNadajIDrukujIdJednorazowy([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_ZamowienieNadajIDrukujIdJednorazowy", new object[] {dokumenty, zamowienie, magazynId, magazynIdSpecified, filtr});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// The plural form takes the dokumenty array and a filter and returns a
        /// DokumentRowWS_SynchOutput. The singular form below takes one zamowienie row and reports
        /// a bool instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzProblematyczneZamowienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_SynchOutput Kompletacja_ZatwierdzProblematyczneZamowienia([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_ZatwierdzProblematyczneZamowienia", new object[] {dokumenty, osobaOperatora, magazynId, magazynIdSpecified, filtr});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Takes one zamowienie, the operator and the warehouse id. Being void, its answer is
        /// spread over three out values: the result at index 0, its flag at 1 and ErrorMsg at 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzProblematyczneZamowienie", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Kompletacja_ZatwierdzProblematyczneZamowienie([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool Kompletacja_ZatwierdzProblematyczneZamowienieResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Kompletacja_ZatwierdzProblematyczneZamowienieResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_ZatwierdzProblematyczneZamowienie", new object[] {zamowienie, osobaOperatora, magazynId, magazynIdSpecified});
            Kompletacja_ZatwierdzProblematyczneZamowienieResult = ((bool)(results[0]));
            Kompletacja_ZatwierdzProblematyczneZamowienieResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// Takes the same kinds of input as Kompletacja_ZatwierdzProblematyczneZamowienia:
        /// dokumenty, operator, warehouse id and filter. Only the action name differs, so calling
        /// the wrong one of these two compiles without complaint.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzSkompletowaneZamowienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_SynchOutput Kompletacja_ZatwierdzSkompletowaneZamowienia([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Dokumenty[] dokumenty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ParametryFiltr filtr, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Kompletacja_ZatwierdzSkompletowaneZamowienia", new object[] {dokumenty, osobaOperatora, magazynId, magazynIdSpecified, filtr});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// exportujIDrukuj is a bool with its own flag. false with exportujIDrukujSpecified true
        /// sends an explicit false, while exportujIDrukujSpecified false sends no element. There
        /// are four out values, so results holds, in order, the result, its flag, ErrorMsg and
        /// Ostrzezenie.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukuj", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukuj(bool exportujIDrukuj, [System.Xml.Serialization.XmlIgnoreAttribute()] bool exportujIDrukujSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string Ostrzezenie) {
            object[] results = this.Invoke("Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukuj", new object[] {exportujIDrukuj, exportujIDrukujSpecified, zamowienie, osobaOperatora, magazynId, magazynIdSpecified});
            Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResult = ((bool)(results[0]));
            Kompletacja_ZatwierdzSkompletowaneZamowienieIExportujDrukujResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
            // Ostrzezenie is a separate element after ErrorMsg and may be null. It is read
            // independently of the other three entries.
            Ostrzezenie = ((string)(results[3]));
        }
        
        /// <summary>
        /// Sends a SynchInput_PZPW array, the document id with its flag, one
        /// DokumentPozycjaRowWS_PZPW, the warehouse id and, last, the operator. That makes seven
        /// values. The answer is a DokumentPozycjaRowWS_SynchOutput at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PZPW_AktualizujPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_SynchOutput PZPW_AktualizujPozycje([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_PZPW[] synchInput, int dokumentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dokumentIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentPozycjaRowWS_PZPW pozycja, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PZPW_AktualizujPozycje", new object[] {synchInput, dokumentId, dokumentIdSpecified, pozycja, magazynId, magazynIdSpecified, osobaOperatora});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Takes three reference rows, kontrahent, zamowienieDostawy and dokumentZrodlowy. Each one
        /// that is null is written as a nil element, so the client sends the request whichever of
        /// them are filled. The returned DokumentRowWS_PZPW is results[0]. KontrahentRowWS is also
        /// the element type returned by PobierzDostawcow.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PZPW_DodajDokument", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentRowWS_PZPW PZPW_DodajDokument([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] KontrahentRowWS kontrahent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_ZD zamowienieDostawy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS dokumentZrodlowy, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PZPW_DodajDokument", new object[] {kontrahent, zamowienieDostawy, dokumentZrodlowy, magazynId, magazynIdSpecified, osobaOperatora});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_PZPW)(results[0]));
        }
        
        /// <summary>
        /// Only ids are sent besides the synchInput array: dokumentId, towarId and magazynId, each
        /// followed by its flag, which gives seven values. A flag left false omits that id, so for
        /// example towarId = 42 with towarIdSpecified false sends no towar id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PZPW_DodajPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_SynchOutput PZPW_DodajPozycje([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_PZPW[] synchInput, int dokumentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dokumentIdSpecified, int towarId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool towarIdSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PZPW_DodajPozycje", new object[] {synchInput, dokumentId, dokumentIdSpecified, towarId, towarIdSpecified, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// The warehouse id is the only input. With magazynIdSpecified false the request wrapper is
        /// empty. The answer is a DokumentRowWS_PZPW array that may come back null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PZPW_PobierzDoEdycji", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentRowWS_PZPW[] PZPW_PobierzDoEdycji(int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PZPW_PobierzDoEdycji", new object[] {magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_PZPW[])(results[0]));
        }
        
        /// <summary>
        /// Sends exactly one value, the dokument row, and takes no warehouse id or operator. The
        /// positions are the same as elsewhere: the array answer at index 0 and ErrorMsg at index
        /// 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PZPW_PobierzPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_PZPW[] PZPW_PobierzPozycje([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_PZPW dokument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PZPW_PobierzPozycje", new object[] {dokument});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_PZPW[])(results[0]));
        }
        
        /// <summary>
        /// filtrNumerZamowienia is a plain string sent as nil when null. The answer is
        /// DokumentRowWS_ZD[], the same element type that PZPW_DodajDokument accepts as
        /// zamowienieDostawy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PZPW_PobierzZamowieniaDostaw", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentRowWS_ZD[] PZPW_PobierzZamowieniaDostaw([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filtrNumerZamowienia, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PZPW_PobierzZamowieniaDostaw", new object[] {filtrNumerZamowienia, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentRowWS_ZD[])(results[0]));
        }
        
        /// <summary>
        /// Carries no warehouse id and no operator, only synchInput, dokumentId with its flag, and
        /// the pozycja row, which makes four values. The answer has the same
        /// DokumentPozycjaRowWS_SynchOutput type as the add and update calls above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PZPW_UsunPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_SynchOutput PZPW_UsunPozycje([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_PZPW[] synchInput, int dokumentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dokumentIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentPozycjaRowWS_PZPW pozycja, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PZPW_UsunPozycje", new object[] {synchInput, dokumentId, dokumentIdSpecified, pozycja});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Same layout as Kompletacja_AktualizujPozycjeZamowieniaId, but with the Pakowanie input
        /// types. It returns DokumentPozycjaRowWS_SynchOutput, not the Kompletacja_SynchOutput
        /// type, so a result from one cannot be assigned to a variable typed for the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_AktualizujPozycjeZamowienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_SynchOutput Pakowanie_AktualizujPozycjeZamowienia([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] SynchInput_Pakowanie[] synchInput, int zamowienieId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool zamowienieIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentPozycjaRowWS_Pakowanie pozRowWs, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Pakowanie_AktualizujPozycjeZamowienia", new object[] {synchInput, zamowienieId, zamowienieIdSpecified, osobaOperatora, pozRowWs, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_SynchOutput)(results[0]));
        }
        
        /// <summary>
        /// Takes a DokumentRowWS_Kompletacja and the warehouse id, but no operator, and returns
        /// DokumentPozycjaRowWS_Pakowanie[]. The inputs are identical to
        /// Pakowanie_PobierzPozycjeZamowienia, so only the action name tells the two apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_AktualizujZamowienie", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Pakowanie[] Pakowanie_AktualizujZamowienie([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Pakowanie_AktualizujZamowienie", new object[] {zamowienie, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Pakowanie[])(results[0]));
        }
        
        /// <summary>
        /// Adds the operator and an int stan with its flag to the inputs of the call above. That
        /// makes six values, with zamowienie first and osobaOperatora second. The answer type is
        /// the same DokumentPozycjaRowWS_Pakowanie array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_AktualizujZamowienieTylkoStan", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Pakowanie[] Pakowanie_AktualizujZamowienieTylkoStan([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int stan, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stanSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Pakowanie_AktualizujZamowienieTylkoStan", new object[] {zamowienie, osobaOperatora, stan, stanSpecified, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Pakowanie[])(results[0]));
        }
        
        /// <summary>
        /// Same signature as Pakowanie_AktualizujZamowienie. Swapping one for the other compiles
        /// and sends a well-formed request under the other action, so the method name is the only
        /// guard.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_PobierzPozycjeZamowienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Pakowanie[] Pakowanie_PobierzPozycjeZamowienia([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Pakowanie_PobierzPozycjeZamowienia", new object[] {zamowienie, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Pakowanie[])(results[0]));
        }
        
        /// <summary>
        /// Takes one zamowienie row, the operator and the warehouse id, and answers with a bool,
        /// its flag and ErrorMsg, at indexes 0 to 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_ZatwierdzProblematyczne", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Pakowanie_ZatwierdzProblematyczne([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool Pakowanie_ZatwierdzProblematyczneResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Pakowanie_ZatwierdzProblematyczneResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Pakowanie_ZatwierdzProblematyczne", new object[] {zamowienie, osobaOperatora, magazynId, magazynIdSpecified});
            Pakowanie_ZatwierdzProblematyczneResult = ((bool)(results[0]));
            Pakowanie_ZatwierdzProblematyczneResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// Same shape as the Kompletacja export variant: an exportujIDrukuj bool with its own flag,
        /// four out values, and Ostrzezenie as results[3]. The two methods differ only in their
        /// action and wrapper names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukuj", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukuj(bool exportujIDrukuj, [System.Xml.Serialization.XmlIgnoreAttribute()] bool exportujIDrukujSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string Ostrzezenie) {
            object[] results = this.Invoke("Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukuj", new object[] {exportujIDrukuj, exportujIDrukujSpecified, zamowienie, osobaOperatora, magazynId, magazynIdSpecified});
            Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResult = ((bool)(results[0]));
            Pakowanie_ZatwierdzSpakowaneZamowienieIExportujDrukujResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
            Ostrzezenie = ((string)(results[3]));
        }
        
        /// <summary>
        /// Sends one DokumentPozycjaRowWS_Paletowanie row with the operator and the warehouse id.
        /// The operator comes first here, unlike most calls where it comes later. The reply is the
        /// usual bool, flag and ErrorMsg triple.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_AktualizujZapaletowanieNaPozycji", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Paletowanie_AktualizujZapaletowanieNaPozycji([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentPozycjaRowWS_Paletowanie paletowanie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool Paletowanie_AktualizujZapaletowanieNaPozycjiResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Paletowanie_AktualizujZapaletowanieNaPozycjiResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Paletowanie_AktualizujZapaletowanieNaPozycji", new object[] {osobaOperatora, paletowanie, magazynId, magazynIdSpecified});
            Paletowanie_AktualizujZapaletowanieNaPozycjiResult = ((bool)(results[0]));
            Paletowanie_AktualizujZapaletowanieNaPozycjiResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// iloscKopii is an int with its own flag. iloscKopii = 2 with iloscKopiiSpecified true
        /// sends 2, while iloscKopiiSpecified false omits the count whatever its value. Six values
        /// are sent, with osobaOperatora last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_DrukujTowaryDlaPalety", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Paletowanie_DrukujTowaryDlaPalety([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PaletaRowWS paleta, int iloscKopii, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iloscKopiiSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, out bool Paletowanie_DrukujTowaryDlaPaletyResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Paletowanie_DrukujTowaryDlaPaletyResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Paletowanie_DrukujTowaryDlaPalety", new object[] {paleta, iloscKopii, iloscKopiiSpecified, magazynId, magazynIdSpecified, osobaOperatora});
            Paletowanie_DrukujTowaryDlaPaletyResult = ((bool)(results[0]));
            Paletowanie_DrukujTowaryDlaPaletyResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// Here magazynId and its flag come first, before paleta and the operator. The answer is a
        /// PaletaRowWS at index 0, which may be null when the response element is nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_NadajIDrukujIdPalety", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaletaRowWS Paletowanie_NadajIDrukujIdPalety(int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PaletaRowWS paleta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Paletowanie_NadajIDrukujIdPalety", new object[] {magazynId, magazynIdSpecified, paleta, osobaOperatora});
            ErrorMsg = ((string)(results[1]));
            return ((PaletaRowWS)(results[0]));
        }
        
        /// <summary>
        /// Takes the base DokumentPozycjaRowWS type rather than one of the specialised row types,
        /// plus the warehouse id. It returns DokumentPozycjaRowWS_Paletowanie[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_PobierzDlaPozycji", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Paletowanie[] Paletowanie_PobierzDlaPozycji([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentPozycjaRowWS pozycja, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Paletowanie_PobierzDlaPozycji", new object[] {pozycja, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Paletowanie[])(results[0]));
        }
        
        /// <summary>
        /// Takes a PaletaRowWS, the type returned by Paletowanie_NadajIDrukujIdPalety, and returns
        /// the same element type as Paletowanie_PobierzDlaPozycji.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Paletowanie_PobierzTowaryDlaPalety", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS_Paletowanie[] Paletowanie_PobierzTowaryDlaPalety([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PaletaRowWS paleta, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Paletowanie_PobierzTowaryDlaPalety", new object[] {paleta, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS_Paletowanie[])(results[0]));
        }
        
        /// <summary>
        /// Returns TowarRowWSSWS[], the element type that AktualizujDeklaracjeDlaPolki takes as its
        /// deklaracje array, so rows read here can be passed back there. lokalizacja is sent as a
        /// string, and towarId and magazynId each have a flag, which makes five values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzDeklaracjeDlaPolki", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TowarRowWSSWS[] PobierzDeklaracjeDlaPolki([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lokalizacja, int towarId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool towarIdSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzDeklaracjeDlaPolki", new object[] {lokalizacja, towarId, towarIdSpecified, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((TowarRowWSSWS[])(results[0]));
        }
        
        /// <summary>
        /// Sends a free-text filtr and the warehouse id, and returns KontrahentRowWS[], which may
        /// be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzDostawcow", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public KontrahentRowWS[] PobierzDostawcow([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filtr, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzDostawcow", new object[] {filtr, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((KontrahentRowWS[])(results[0]));
        }
        
        /// <summary>
        /// One of two calls here that send no inputs; the other is PobierzSzczegolLicencyjny. The
        /// request array is therefore empty, while the response still has two entries, the array at
        /// index 0 and ErrorMsg at index 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzMagazyny", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public MagazynRowWS[] PobierzMagazyny([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzMagazyny", new object[] {});
            ErrorMsg = ((string)(results[1]));
            return ((MagazynRowWS[])(results[0]));
        }
        
        /// <summary>
        /// Sends kodKreskowy, typKodu, the warehouse id and the operator, and returns one
        /// ObiektZKodemKreskowym, which can be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzObiektKoduKreskowego", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ObiektZKodemKreskowym PobierzObiektKoduKreskowego([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodKreskowy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string typKodu, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzObiektKoduKreskowego", new object[] {kodKreskowy, typKodu, magazynId, magazynIdSpecified, osobaOperatora});
            ErrorMsg = ((string)(results[1]));
            return ((ObiektZKodemKreskowym)(results[0]));
        }
        
        /// <summary>
        /// Has the same signature and return type as PobierzObiektKoduKreskowego. Only the action
        /// and wrapper names differ, so choosing between the two is purely a matter of which method
        /// is called.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzObiektKoduKreskowegoMulti", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ObiektZKodemKreskowym PobierzObiektKoduKreskowegoMulti([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodKreskowy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string typKodu, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzObiektKoduKreskowegoMulti", new object[] {kodKreskowy, typKodu, magazynId, magazynIdSpecified, osobaOperatora});
            ErrorMsg = ((string)(results[1]));
            return ((ObiektZKodemKreskowym)(results[0]));
        }
        
        /// <summary>
        /// Both ids are value types with flags, so the request has four entries. With
        /// dokumentIdSpecified false, the document id is omitted even when dokumentId is non-zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzPozycjeDokumentu", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentPozycjaRowWS[] PobierzPozycjeDokumentu(int dokumentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dokumentIdSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzPozycjeDokumentu", new object[] {dokumentId, dokumentIdSpecified, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((DokumentPozycjaRowWS[])(results[0]));
        }
        
        /// <summary>
        /// Sends nothing and gets back a single string at index 0, which is null when that element
        /// is nil. ErrorMsg follows at index 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzSzczegolLicencyjny", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PobierzSzczegolLicencyjny([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzSzczegolLicencyjny", new object[] {});
            ErrorMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// nrPolki is a plain string, and the answer is a TowarRowWS array. That is the same
        /// element type as in WyszukajTowary and the type ZapiszTowar accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzTowaryDlaPolki", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TowarRowWS[] PobierzTowaryDlaPolki([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nrPolki, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzTowaryDlaPolki", new object[] {nrPolki, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((TowarRowWS[])(results[0]));
        }
        
        /// <summary>
        /// zdjecieId is a nullable int with its own flag, which gives three cases. With flag true
        /// and value 5 the element is sent with 5. With flag true and null it is sent as a nil
        /// element, because of IsNullable. With flag false it is omitted entirely. Six values go
        /// into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PobierzZdjecieAsortymentu", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TowarRowWSZdjecie PobierzZdjecieAsortymentu(int tw_Id, [System.Xml.Serialization.XmlIgnoreAttribute()] bool tw_IdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> zdjecieId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool zdjecieIdSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PobierzZdjecieAsortymentu", new object[] {tw_Id, tw_IdSpecified, zdjecieId, zdjecieIdSpecified, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((TowarRowWSZdjecie)(results[0]));
        }
        
        /// <summary>
        /// kontekst is an int with its own flag, sent before the operator and the warehouse id. The
        /// reply is the bool, flag and ErrorMsg triple at indexes 0 to 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/PrzelaczKontekstOperacji", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PrzelaczKontekstOperacji(int kontekst, [System.Xml.Serialization.XmlIgnoreAttribute()] bool kontekstSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool PrzelaczKontekstOperacjiResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool PrzelaczKontekstOperacjiResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("PrzelaczKontekstOperacji", new object[] {kontekst, kontekstSpecified, osobaOperatora, magazynId, magazynIdSpecified});
            PrzelaczKontekstOperacjiResult = ((bool)(results[0]));
            PrzelaczKontekstOperacjiResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// ilosc is a decimal. XmlSerializer writes decimals in invariant form, so 1.5 goes out as
        /// 1.5 whatever the local culture, and leaving iloscSpecified false omits the quantity. The
        /// przeniesienie row is of type TowarRowWSPrzeniesienie.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Przeniesienie_AktualizujPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Przeniesienie_AktualizujPozycje([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TowarRowWSPrzeniesienie przeniesienie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, decimal ilosc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iloscSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool Przeniesienie_AktualizujPozycjeResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Przeniesienie_AktualizujPozycjeResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Przeniesienie_AktualizujPozycje", new object[] {przeniesienie, osobaOperatora, ilosc, iloscSpecified, magazynId, magazynIdSpecified});
            Przeniesienie_AktualizujPozycjeResult = ((bool)(results[0]));
            Przeniesienie_AktualizujPozycjeResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
        
        /// <summary>
        /// Takes no exportujIDrukuj flag, unlike the two export variants above, but still returns
        /// four out values. Ostrzezenie is results[3] and ErrorMsg results[2].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/RealizujExportujDrukuj", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RealizujExportujDrukuj([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DokumentRowWS_Kompletacja zamowienie, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, out bool RealizujExportujDrukujResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool RealizujExportujDrukujResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string Ostrzezenie) {
            object[] results = this.Invoke("RealizujExportujDrukuj", new object[] {zamowienie, magazynId, magazynIdSpecified, osobaOperatora});
            RealizujExportujDrukujResult = ((bool)(results[0]));
            RealizujExportujDrukujResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
            Ostrzezenie = ((string)(results[3]));
        }
        
        /// <summary>
        /// Takes one TowarRowWSPrzeniesienie with a decimal ilosc and returns an array of that same
        /// type. Rows read back here have the type that Przeniesienie_AktualizujPozycje accepts.
        /// Six values are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Uzupelnianie_AktualizujPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TowarRowWSPrzeniesienie[] Uzupelnianie_AktualizujPozycje([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TowarRowWSPrzeniesienie pozycja, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, decimal ilosc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iloscSpecified, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Uzupelnianie_AktualizujPozycje", new object[] {pozycja, osobaOperatora, ilosc, iloscSpecified, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((TowarRowWSPrzeniesienie[])(results[0]));
        }
        
        /// <summary>
        /// Only the warehouse id is sent. The answer, a TowarRowWSPrzeniesienie array, may be null
        /// when that element is nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/Uzupelnianie_PobierzDoUzupelnienia", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TowarRowWSPrzeniesienie[] Uzupelnianie_PobierzDoUzupelnienia(int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("Uzupelnianie_PobierzDoUzupelnienia", new object[] {magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((TowarRowWSPrzeniesienie[])(results[0]));
        }
        
        /// <summary>
        /// Has two out values besides the return, so results has three entries. results[0] is the
        /// WejscieDostawyRowWS array, results[1] is wejscieZapisane, a single row, and results[2]
        /// is ErrorMsg. Mixing up indexes 1 and 2 here would throw InvalidCastException at run
        /// time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_AktualizujOczekujace", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public WejscieDostawyRowWS[] WejscieDostawy_AktualizujOczekujace([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WejscieDostawyRowWS wejscie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out WejscieDostawyRowWS wejscieZapisane, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("WejscieDostawy_AktualizujOczekujace", new object[] {wejscie, osobaOperatora, magazynId, magazynIdSpecified});
            wejscieZapisane = ((WejscieDostawyRowWS)(results[1]));
            ErrorMsg = ((string)(results[2]));
            return ((WejscieDostawyRowWS[])(results[0]));
        }
        
        /// <summary>
        /// Same three-part answer as the call above, but for position rows. results[0] is the
        /// WejscieDostawyPozycjaRowWS array, results[1] is pozycjaZapisana and results[2] is
        /// ErrorMsg. Four values are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_AktualizujPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public WejscieDostawyPozycjaRowWS[] WejscieDostawy_AktualizujPozycje([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WejscieDostawyPozycjaRowWS pozycja, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out WejscieDostawyPozycjaRowWS pozycjaZapisana, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("WejscieDostawy_AktualizujPozycje", new object[] {pozycja, osobaOperatora, magazynId, magazynIdSpecified});
            pozycjaZapisana = ((WejscieDostawyPozycjaRowWS)(results[1]));
            ErrorMsg = ((string)(results[2]));
            return ((WejscieDostawyPozycjaRowWS[])(results[0]));
        }
        
        /// <summary>
        /// Sends magazynId and its flag first, then the operator. It returns a WejscieDostawyRowWS
        /// array, the same element type the two update calls above accept and return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_PobierzOczekujace", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public WejscieDostawyRowWS[] WejscieDostawy_PobierzOczekujace(int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("WejscieDostawy_PobierzOczekujace", new object[] {magazynId, magazynIdSpecified, osobaOperatora});
            ErrorMsg = ((string)(results[1]));
            return ((WejscieDostawyRowWS[])(results[0]));
        }
        
        /// <summary>
        /// Takes a WejscieDostawyRowWS, the operator and the warehouse id, and returns position
        /// rows of the type WejscieDostawy_AktualizujPozycje takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/WejscieDostawy_PobierzPozycje", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public WejscieDostawyPozycjaRowWS[] WejscieDostawy_PobierzPozycje([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WejscieDostawyRowWS wejscie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string osobaOperatora, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("WejscieDostawy_PobierzPozycje", new object[] {wejscie, osobaOperatora, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((WejscieDostawyPozycjaRowWS[])(results[0]));
        }
        
        /// <summary>
        /// fraza is sent as a plain string, nil when null, together with the warehouse id. The
        /// answer is a TowarRowWS array that may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/WyszukajTowary", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public TowarRowWS[] WyszukajTowary([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fraza, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("WyszukajTowary", new object[] {fraza, magazynId, magazynIdSpecified});
            ErrorMsg = ((string)(results[1]));
            return ((TowarRowWS[])(results[0]));
        }
        
        /// <summary>
        /// Takes one TowarRowWS, the type returned by WyszukajTowary, PobierzTowaryDlaPolki and
        /// AktualizujDeklaracjeDlaPolki, so a row obtained from any of them can be passed here. The
        /// reply is the bool, flag and ErrorMsg triple.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(ServiceNamespace + "IGarleLorGTProvider/ZapiszTowar", RequestNamespace=ServiceNamespace, ResponseNamespace=ServiceNamespace, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZapiszTowar([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TowarRowWS towar, int magazynId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool magazynIdSpecified, out bool ZapiszTowarResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool ZapiszTowarResultSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string ErrorMsg) {
            object[] results = this.Invoke("ZapiszTowar", new object[] {towar, magazynId, magazynIdSpecified});
            ZapiszTowarResult = ((bool)(results[0]));
            ZapiszTowarResultSpecified = ((bool)(results[1]));
            ErrorMsg = ((string)(results[2]));
        }
            }
}
