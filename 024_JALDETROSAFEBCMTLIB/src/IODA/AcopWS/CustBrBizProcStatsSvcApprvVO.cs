/*
 * Carries 244 text values, four per numbered svc suffix, between C# objects and XML elements
 * through the .NET XmlSerializer. Each public property wraps one private field: the getter hands
 * back the field, and the setter stores the new value and then calls RaisePropertyChanged with the
 * property's own name. Writes made by callers and writes the serializer makes while reading a
 * document both go through that call. The Order values count up from 0 to 243 in declaration order
 * (ApprvCnt, StopCnt, TmnCnt, then ValidTot for each suffix), which fixes the element sequence
 * independently of the suffix numbers. Nothing here parses, totals or checks the strings, and
 * fields that are never set stay null.
 */
namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS {

/// <summary>
/// Serializable opts the type into formatters that honour that attribute; those formatters copy the
/// private fields directly and so never run the setters below. The XmlType namespace applies to the
/// type itself, while each element below is declared Unqualified and is therefore written and
/// matched without a namespace. DebuggerStepThrough makes the debugger step over the accessors' own
/// lines, and DesignerCategory code makes the designer open the class as plain code.
/// </summary>
[System.Serializable, System.ComponentModel.DesignerCategory("code"), System.Diagnostics.DebuggerStepThroughAttribute, System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0"), System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bcm.ioda.depoAcop.vo")]
public class CustBrBizProcStatsSvcApprvVO : abstractVO {
    
    /// <summary>
    /// First backing field of the suffix-10 group. Every group in this list is the same four fields
    /// in the same order, and group k (counting from 0) feeds Orders 4k to 4k+3, so this group owns
    /// Orders 0 to 3. Each field starts null and is written only by its own setter.
    /// </summary>
    private string svc10ApprvCntField;
    
    private string svc10StopCntField;
    
    private string svc10TmnCntField;
    
    private string svc10ValidTotField;
    
    /// <summary>
    /// Suffix 11 is group 1, so 4 * 1 = 4 gives its first Order and its four fields feed Orders 4
    /// to 7. The serializer ignores these private fields, so only the Order values on the
    /// properties decide XML position.
    /// </summary>
    private string svc11ApprvCntField;
    
    private string svc11StopCntField;
    
    private string svc11TmnCntField;
    
    private string svc11ValidTotField;
    
    /// <summary>
    /// Group 2, suffix 12, Orders 8 to 11. The suffix equals group index plus 10 only for suffixes
    /// 10 through 16; from group 7 on that stops holding, so an Order can never be computed from
    /// the number in a name.
    /// </summary>
    private string svc12ApprvCntField;
    
    private string svc12StopCntField;
    
    private string svc12TmnCntField;
    
    private string svc12ValidTotField;
    
    /// <summary>
    /// Group 3 backs suffix 13 at Orders 12 to 15. The ValidTot field at the end of this group maps
    /// to Order 15, and the next group starts at 16.
    /// </summary>
    private string svc13ApprvCntField;
    
    private string svc13StopCntField;
    
    private string svc13TmnCntField;
    
    private string svc13ValidTotField;
    
    /// <summary>
    /// Suffix 14 sits in group 4, so its values occupy Orders 16 through 19. All four fields are
    /// plain strings, so a count such as 250 is held as the three characters of its text, not as a
    /// number.
    /// </summary>
    private string svc14ApprvCntField;
    
    private string svc14StopCntField;
    
    private string svc14TmnCntField;
    
    private string svc14ValidTotField;
    
    /// <summary>
    /// Group 5, suffix 15, Orders 20 to 23. No field here has an initializer, so an instance built
    /// with new holds null in all four until a setter runs.
    /// </summary>
    private string svc15ApprvCntField;
    
    private string svc15StopCntField;
    
    private string svc15TmnCntField;
    
    private string svc15ValidTotField;
    
    /// <summary>
    /// Suffix 16 is group 6 with Orders 24 to 27, and it is the last suffix before a gap: no fields
    /// exist for 17, 18 or 19, so the next group is suffix 20.
    /// </summary>
    private string svc16ApprvCntField;
    
    private string svc16StopCntField;
    
    private string svc16TmnCntField;
    
    private string svc16ValidTotField;
    
    /// <summary>
    /// Group 7 holds suffix 20 at Orders 28 to 31. Here the rule suffix minus 10 would give 10, not
    /// 7, which shows why positions are counted by group and not by suffix.
    /// </summary>
    private string svc20ApprvCntField;
    
    private string svc20StopCntField;
    
    private string svc20TmnCntField;
    
    private string svc20ValidTotField;
    
    /// <summary>
    /// Suffix 21, group 8, Orders 32 to 35. The list then skips 22 through 29, eight suffixes with
    /// no fields at all.
    /// </summary>
    private string svc21ApprvCntField;
    
    private string svc21StopCntField;
    
    private string svc21TmnCntField;
    
    private string svc21ValidTotField;
    
    /// <summary>
    /// Group 9 starts the suffix-30 run at Orders 36 to 39. Suffixes 30 to 35 are six consecutive
    /// groups, and 6 * 4 = 24 elements span Orders 36 to 59.
    /// </summary>
    private string svc30ApprvCntField;
    
    private string svc30StopCntField;
    
    private string svc30TmnCntField;
    
    private string svc30ValidTotField;
    
    /// <summary>
    /// Suffix 31 is group 10, Orders 40 to 43. Code that wants all four values of one suffix must
    /// read four separate properties, since nothing in this class bundles them into one object.
    /// </summary>
    private string svc31ApprvCntField;
    
    private string svc31StopCntField;
    
    private string svc31TmnCntField;
    
    private string svc31ValidTotField;
    
    /// <summary>
    /// Group 11, suffix 32: 4 * 11 = 44, so its Orders are 44 to 47.
    /// </summary>
    private string svc32ApprvCntField;
    
    private string svc32StopCntField;
    
    private string svc32TmnCntField;
    
    private string svc32ValidTotField;
    
    /// <summary>
    /// Suffix 33 backs Orders 48 to 51 as group 12. ValidTot is declared last in each group, but
    /// nothing in this class relates its value to the three counts beside it.
    /// </summary>
    private string svc33ApprvCntField;
    
    private string svc33StopCntField;
    
    private string svc33TmnCntField;
    
    private string svc33ValidTotField;
    
    /// <summary>
    /// Group 13, suffix 34, Orders 52 to 55. These four strings change independently; setting one
    /// never touches the other three.
    /// </summary>
    private string svc34ApprvCntField;
    
    private string svc34StopCntField;
    
    private string svc34TmnCntField;
    
    private string svc34ValidTotField;
    
    /// <summary>
    /// Suffix 35 closes the run that began at 30. As group 14 it owns Orders 56 to 59, and suffixes
    /// 36 to 39 have no fields.
    /// </summary>
    private string svc35ApprvCntField;
    
    private string svc35StopCntField;
    
    private string svc35TmnCntField;
    
    private string svc35ValidTotField;
    
    /// <summary>
    /// Group 15 opens the longest unbroken run, suffixes 40 through 63. That is 24 groups covering
    /// Orders 60 to 155, and suffix 40 itself takes 60 to 63.
    /// </summary>
    private string svc40ApprvCntField;
    
    private string svc40StopCntField;
    
    private string svc40TmnCntField;
    
    private string svc40ValidTotField;
    
    /// <summary>
    /// Suffix 41, group 16, Orders 64 to 67. Formatters that honour Serializable record these
    /// fields under their own names, so renaming a field changes that stored shape even though XML
    /// names come from the properties.
    /// </summary>
    private string svc41ApprvCntField;
    
    private string svc41StopCntField;
    
    private string svc41TmnCntField;
    
    private string svc41ValidTotField;
    
    /// <summary>
    /// Group 17 backs suffix 42 at Orders 68 to 71. Each field name is its property name plus
    /// Field, and the accessor bodies are the only other link between the two.
    /// </summary>
    private string svc42ApprvCntField;
    
    private string svc42StopCntField;
    
    private string svc42TmnCntField;
    
    private string svc42ValidTotField;
    
    /// <summary>
    /// Suffix 43 is group 18: 4 * 18 = 72, so its Orders run 72 to 75.
    /// </summary>
    private string svc43ApprvCntField;
    
    private string svc43StopCntField;
    
    private string svc43TmnCntField;
    
    private string svc43ValidTotField;
    
    /// <summary>
    /// Group 19, suffix 44, Orders 76 to 79. After this group ends at 79, 164 Orders remain, up to
    /// 243.
    /// </summary>
    private string svc44ApprvCntField;
    
    private string svc44StopCntField;
    
    private string svc44TmnCntField;
    
    private string svc44ValidTotField;
    
    /// <summary>
    /// Suffix 45, group 20, Orders 80 to 83. A value written to svc45TmnCnt therefore lands in the
    /// element at position 82 of the sequence.
    /// </summary>
    private string svc45ApprvCntField;
    
    private string svc45StopCntField;
    
    private string svc45TmnCntField;
    
    private string svc45ValidTotField;
    
    /// <summary>
    /// Group 21 holds suffix 46 at Orders 84 to 87. Its names differ from group 20's by one digit
    /// only, so a setter edited to the wrong digit would write into a neighbouring suffix's field.
    /// </summary>
    private string svc46ApprvCntField;
    
    private string svc46StopCntField;
    
    private string svc46TmnCntField;
    
    private string svc46ValidTotField;
    
    /// <summary>
    /// Suffix 47, group 22, Orders 88 to 91. 88 = 4 * 22 also appears later as a suffix number; the
    /// two are unrelated.
    /// </summary>
    private string svc47ApprvCntField;
    
    private string svc47StopCntField;
    
    private string svc47TmnCntField;
    
    private string svc47ValidTotField;
    
    /// <summary>
    /// Group 23, suffix 48, Orders 92 to 95. Each of these fields is reached from exactly one
    /// getter and one setter.
    /// </summary>
    private string svc48ApprvCntField;
    
    private string svc48StopCntField;
    
    private string svc48TmnCntField;
    
    private string svc48ValidTotField;
    
    /// <summary>
    /// Suffix 49 is group 24; 4 * 24 = 96, so its Orders run 96 to 99, the last two-digit Orders in
    /// the sequence.
    /// </summary>
    private string svc49ApprvCntField;
    
    private string svc49StopCntField;
    
    private string svc49TmnCntField;
    
    private string svc49ValidTotField;
    
    /// <summary>
    /// Group 25, suffix 50, starts the three-digit Orders at 100 and ends at 103.
    /// </summary>
    private string svc50ApprvCntField;
    
    private string svc50StopCntField;
    
    private string svc50TmnCntField;
    
    private string svc50ValidTotField;
    
    /// <summary>
    /// Suffix 51, group 26, Orders 104 to 107.
    /// </summary>
    private string svc51ApprvCntField;
    
    private string svc51StopCntField;
    
    private string svc51TmnCntField;
    
    private string svc51ValidTotField;
    
    /// <summary>
    /// Group 27, suffix 52, Orders 108 to 111.
    /// </summary>
    private string svc52ApprvCntField;
    
    private string svc52StopCntField;
    
    private string svc52TmnCntField;
    
    private string svc52ValidTotField;
    
    /// <summary>
    /// Suffix 53 backs Orders 112 to 115 as group 28.
    /// </summary>
    private string svc53ApprvCntField;
    
    private string svc53StopCntField;
    
    private string svc53TmnCntField;
    
    private string svc53ValidTotField;
    
    /// <summary>
    /// Group 29, suffix 54, Orders 116 to 119.
    /// </summary>
    private string svc54ApprvCntField;
    
    private string svc54StopCntField;
    
    private string svc54TmnCntField;
    
    private string svc54ValidTotField;
    
    /// <summary>
    /// Suffix 55 is group 30 with Orders 120 to 123. Exactly 30 of the 61 groups come before it and
    /// 30 after.
    /// </summary>
    private string svc55ApprvCntField;
    
    private string svc55StopCntField;
    
    private string svc55TmnCntField;
    
    private string svc55ValidTotField;
    
    /// <summary>
    /// Group 31, suffix 56, Orders 124 to 127.
    /// </summary>
    private string svc56ApprvCntField;
    
    private string svc56StopCntField;
    
    private string svc56TmnCntField;
    
    private string svc56ValidTotField;
    
    /// <summary>
    /// Suffix 57, group 32, Orders 128 to 131.
    /// </summary>
    private string svc57ApprvCntField;
    
    private string svc57StopCntField;
    
    private string svc57TmnCntField;
    
    private string svc57ValidTotField;
    
    /// <summary>
    /// Group 33 holds suffix 58 at Orders 132 to 135.
    /// </summary>
    private string svc58ApprvCntField;
    
    private string svc58StopCntField;
    
    private string svc58TmnCntField;
    
    private string svc58ValidTotField;
    
    /// <summary>
    /// Suffix 59, group 34, Orders 136 to 139.
    /// </summary>
    private string svc59ApprvCntField;
    
    private string svc59StopCntField;
    
    private string svc59TmnCntField;
    
    private string svc59ValidTotField;
    
    /// <summary>
    /// Group 35, suffix 60, Orders 140 to 143.
    /// </summary>
    private string svc60ApprvCntField;
    
    private string svc60StopCntField;
    
    private string svc60TmnCntField;
    
    private string svc60ValidTotField;
    
    /// <summary>
    /// Suffix 61, group 36, Orders 144 to 147.
    /// </summary>
    private string svc61ApprvCntField;
    
    private string svc61StopCntField;
    
    private string svc61TmnCntField;
    
    private string svc61ValidTotField;
    
    /// <summary>
    /// Group 37, suffix 62, Orders 148 to 151.
    /// </summary>
    private string svc62ApprvCntField;
    
    private string svc62StopCntField;
    
    private string svc62TmnCntField;
    
    private string svc62ValidTotField;
    
    /// <summary>
    /// Suffix 63 ends the 40-to-63 run as group 38, Orders 152 to 155. There is no suffix 64, so
    /// the next group is 65.
    /// </summary>
    private string svc63ApprvCntField;
    
    private string svc63StopCntField;
    
    private string svc63TmnCntField;
    
    private string svc63ValidTotField;
    
    /// <summary>
    /// Group 39, suffix 65, Orders 156 to 159. It stands alone between two gaps, with 64 and 66
    /// both absent.
    /// </summary>
    private string svc65ApprvCntField;
    
    private string svc65StopCntField;
    
    private string svc65TmnCntField;
    
    private string svc65ValidTotField;
    
    /// <summary>
    /// Suffix 67 starts the run 67 to 84, which is 18 groups (40 through 57) covering Orders 160 to
    /// 231. This group takes 160 to 163.
    /// </summary>
    private string svc67ApprvCntField;
    
    private string svc67StopCntField;
    
    private string svc67TmnCntField;
    
    private string svc67ValidTotField;
    
    /// <summary>
    /// Group 41, suffix 68, Orders 164 to 167.
    /// </summary>
    private string svc68ApprvCntField;
    
    private string svc68StopCntField;
    
    private string svc68TmnCntField;
    
    private string svc68ValidTotField;
    
    /// <summary>
    /// Suffix 69, group 42, Orders 168 to 171.
    /// </summary>
    private string svc69ApprvCntField;
    
    private string svc69StopCntField;
    
    private string svc69TmnCntField;
    
    private string svc69ValidTotField;
    
    /// <summary>
    /// Group 43 holds suffix 70 at Orders 172 to 175.
    /// </summary>
    private string svc70ApprvCntField;
    
    private string svc70StopCntField;
    
    private string svc70TmnCntField;
    
    private string svc70ValidTotField;
    
    /// <summary>
    /// Suffix 71, group 44, Orders 176 to 179.
    /// </summary>
    private string svc71ApprvCntField;
    
    private string svc71StopCntField;
    
    private string svc71TmnCntField;
    
    private string svc71ValidTotField;
    
    /// <summary>
    /// Group 45, suffix 72, Orders 180 to 183.
    /// </summary>
    private string svc72ApprvCntField;
    
    private string svc72StopCntField;
    
    private string svc72TmnCntField;
    
    private string svc72ValidTotField;
    
    /// <summary>
    /// Suffix 73, group 46, Orders 184 to 187.
    /// </summary>
    private string svc73ApprvCntField;
    
    private string svc73StopCntField;
    
    private string svc73TmnCntField;
    
    private string svc73ValidTotField;
    
    /// <summary>
    /// Group 47, suffix 74, Orders 188 to 191.
    /// </summary>
    private string svc74ApprvCntField;
    
    private string svc74StopCntField;
    
    private string svc74TmnCntField;
    
    private string svc74ValidTotField;
    
    /// <summary>
    /// Suffix 75, group 48, Orders 192 to 195.
    /// </summary>
    private string svc75ApprvCntField;
    
    private string svc75StopCntField;
    
    private string svc75TmnCntField;
    
    private string svc75ValidTotField;
    
    /// <summary>
    /// Group 49, suffix 76, Orders 196 to 199; Order 200 starts the next group.
    /// </summary>
    private string svc76ApprvCntField;
    
    private string svc76StopCntField;
    
    private string svc76TmnCntField;
    
    private string svc76ValidTotField;
    
    /// <summary>
    /// Suffix 77, group 50, Orders 200 to 203.
    /// </summary>
    private string svc77ApprvCntField;
    
    private string svc77StopCntField;
    
    private string svc77TmnCntField;
    
    private string svc77ValidTotField;
    
    /// <summary>
    /// Group 51 holds suffix 78 at Orders 204 to 207.
    /// </summary>
    private string svc78ApprvCntField;
    
    private string svc78StopCntField;
    
    private string svc78TmnCntField;
    
    private string svc78ValidTotField;
    
    /// <summary>
    /// Suffix 79, group 52, Orders 208 to 211.
    /// </summary>
    private string svc79ApprvCntField;
    
    private string svc79StopCntField;
    
    private string svc79TmnCntField;
    
    private string svc79ValidTotField;
    
    /// <summary>
    /// Group 53, suffix 80, Orders 212 to 215.
    /// </summary>
    private string svc80ApprvCntField;
    
    private string svc80StopCntField;
    
    private string svc80TmnCntField;
    
    private string svc80ValidTotField;
    
    /// <summary>
    /// Suffix 81, group 54, Orders 216 to 219.
    /// </summary>
    private string svc81ApprvCntField;
    
    private string svc81StopCntField;
    
    private string svc81TmnCntField;
    
    private string svc81ValidTotField;
    
    /// <summary>
    /// Group 55, suffix 82, Orders 220 to 223.
    /// </summary>
    private string svc82ApprvCntField;
    
    private string svc82StopCntField;
    
    private string svc82TmnCntField;
    
    private string svc82ValidTotField;
    
    /// <summary>
    /// Suffix 83, group 56, Orders 224 to 227.
    /// </summary>
    private string svc83ApprvCntField;
    
    private string svc83StopCntField;
    
    private string svc83TmnCntField;
    
    private string svc83ValidTotField;
    
    /// <summary>
    /// Group 57, suffix 84, Orders 228 to 231; it ends the 67-to-84 run.
    /// </summary>
    private string svc84ApprvCntField;
    
    private string svc84StopCntField;
    
    private string svc84TmnCntField;
    
    private string svc84ValidTotField;
    
    /// <summary>
    /// Group 58, suffix 88, Orders 232 to 235. Suffixes 85, 86 and 87 have no fields.
    /// </summary>
    private string svc88ApprvCntField;
    
    private string svc88StopCntField;
    
    private string svc88TmnCntField;
    
    private string svc88ValidTotField;
    
    /// <summary>
    /// Suffix 90, group 59, Orders 236 to 239, with 89 skipped before it.
    /// </summary>
    private string svc90ApprvCntField;
    
    private string svc90StopCntField;
    
    private string svc90TmnCntField;
    
    private string svc90ValidTotField;
    
    /// <summary>
    /// The last group, suffix 97 as group 60, takes Orders 240 to 243. A property appended after it
    /// would need Order 244, and suffixes 91 to 96 are absent.
    /// </summary>
    private string svc97ApprvCntField;
    
    private string svc97StopCntField;
    
    private string svc97TmnCntField;
    
    private string svc97ValidTotField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string svc10ApprvCnt {
        // The getter only reads the field: it makes no notification call and returns null for an
        // instance nobody has filled. With Order 0 this is the first element written for the type.
        // Because the attribute sets no ElementName, the XML element is named svc10ApprvCnt,
        // exactly like the property, so renaming the property changes the element name too.
        get {
            return this.svc10ApprvCntField;
        }
        set {
            // The field is written before RaisePropertyChanged runs, so anything that reads
            // svc10ApprvCnt during that call already sees the new value. If that call throws, the
            // new value stays stored, since nothing here restores the old one.
            this.svc10ApprvCntField = value;
            // The name is a plain string literal that the compiler does not tie to the property.
            // Renaming the property needs the matching edit here, or the call keeps passing the
            // old name.
            this.RaisePropertyChanged("svc10ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string svc10StopCnt {
        get {
            return this.svc10StopCntField;
        }
        set {
            this.svc10StopCntField = value;
            this.RaisePropertyChanged("svc10StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string svc10TmnCnt {
        get {
            return this.svc10TmnCntField;
        }
        set {
            this.svc10TmnCntField = value;
            this.RaisePropertyChanged("svc10TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public string svc10ValidTot {
        get {
            return this.svc10ValidTotField;
        }
        set {
            this.svc10ValidTotField = value;
            this.RaisePropertyChanged("svc10ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
    public string svc11ApprvCnt {
        get {
            return this.svc11ApprvCntField;
        }
        // No comparison with the current value is made. Assigning the same string twice, say 12
        // and then 12 again, calls RaisePropertyChanged twice.
        set {
            this.svc11ApprvCntField = value;
            this.RaisePropertyChanged("svc11ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
    public string svc11StopCnt {
        get {
            return this.svc11StopCntField;
        }
        set {
            this.svc11StopCntField = value;
            this.RaisePropertyChanged("svc11StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
    public string svc11TmnCnt {
        get {
            return this.svc11TmnCntField;
        }
        set {
            this.svc11TmnCntField = value;
            this.RaisePropertyChanged("svc11TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
    public string svc11ValidTot {
        get {
            return this.svc11ValidTotField;
        }
        set {
            this.svc11ValidTotField = value;
            this.RaisePropertyChanged("svc11ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
    public string svc12ApprvCnt {
        get {
            return this.svc12ApprvCntField;
        }
        set {
            this.svc12ApprvCntField = value;
            this.RaisePropertyChanged("svc12ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
    public string svc12StopCnt {
        // Order 9 puts this element between svc12ApprvCnt at 8 and svc12TmnCnt at 10 whenever the
        // object is written out.
        get {
            return this.svc12StopCntField;
        }
        set {
            this.svc12StopCntField = value;
            this.RaisePropertyChanged("svc12StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
    public string svc12TmnCnt {
        get {
            return this.svc12TmnCntField;
        }
        set {
            this.svc12TmnCntField = value;
            this.RaisePropertyChanged("svc12TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
    public string svc12ValidTot {
        get {
            return this.svc12ValidTotField;
        }
        set {
            this.svc12ValidTotField = value;
            this.RaisePropertyChanged("svc12ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
    public string svc13ApprvCnt {
        get {
            return this.svc13ApprvCntField;
        }
        set {
            this.svc13ApprvCntField = value;
            this.RaisePropertyChanged("svc13ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
    public string svc13StopCnt {
        get {
            return this.svc13StopCntField;
        }
        set {
            // When the serializer reads a document it fills properties through these setters, so
            // each svc13 element present causes one RaisePropertyChanged call during
            // deserialization. An element missing from the input leaves its field null.
            this.svc13StopCntField = value;
            this.RaisePropertyChanged("svc13StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
    public string svc13TmnCnt {
        get {
            return this.svc13TmnCntField;
        }
        set {
            this.svc13TmnCntField = value;
            this.RaisePropertyChanged("svc13TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
    public string svc13ValidTot {
        get {
            return this.svc13ValidTotField;
        }
        set {
            this.svc13ValidTotField = value;
            this.RaisePropertyChanged("svc13ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
    public string svc14ApprvCnt {
        get {
            return this.svc14ApprvCntField;
        }
        set {
            this.svc14ApprvCntField = value;
            this.RaisePropertyChanged("svc14ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
    public string svc14StopCnt {
        get {
            return this.svc14StopCntField;
        }
        set {
            this.svc14StopCntField = value;
            this.RaisePropertyChanged("svc14StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
    public string svc14TmnCnt {
        get {
            return this.svc14TmnCntField;
        }
        set {
            this.svc14TmnCntField = value;
            // A null value is stored and announced like any other. The XmlElement attribute does
            // not set IsNullable, so a null here means no svc14TmnCnt element is written at all,
            // rather than an empty or nil element.
            this.RaisePropertyChanged("svc14TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
    public string svc14ValidTot {
        get {
            return this.svc14ValidTotField;
        }
        set {
            this.svc14ValidTotField = value;
            this.RaisePropertyChanged("svc14ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
    public string svc15ApprvCnt {
        get {
            return this.svc15ApprvCntField;
        }
        set {
            this.svc15ApprvCntField = value;
            this.RaisePropertyChanged("svc15ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
    public string svc15StopCnt {
        get {
            return this.svc15StopCntField;
        }
        set {
            this.svc15StopCntField = value;
            this.RaisePropertyChanged("svc15StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
    public string svc15TmnCnt {
        get {
            return this.svc15TmnCntField;
        }
        set {
            this.svc15TmnCntField = value;
            this.RaisePropertyChanged("svc15TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
    public string svc15ValidTot {
        // An empty svc15ValidTot element in the input comes back here as an empty string, not
        // null. Callers that treat missing and empty alike must check for both.
        get {
            return this.svc15ValidTotField;
        }
        set {
            this.svc15ValidTotField = value;
            this.RaisePropertyChanged("svc15ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
    public string svc16ApprvCnt {
        get {
            return this.svc16ApprvCntField;
        }
        // Nothing checks the text: a value such as 1,024, abc or a run of spaces is kept verbatim,
        // and any parsing to a number is left to the code that reads it.
        set {
            this.svc16ApprvCntField = value;
            this.RaisePropertyChanged("svc16ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
    public string svc16StopCnt {
        get {
            return this.svc16StopCntField;
        }
        set {
            this.svc16StopCntField = value;
            this.RaisePropertyChanged("svc16StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
    public string svc16TmnCnt {
        get {
            return this.svc16TmnCntField;
        }
        set {
            this.svc16TmnCntField = value;
            this.RaisePropertyChanged("svc16TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
    public string svc16ValidTot {
        get {
            return this.svc16ValidTotField;
        }
        set {
            this.svc16ValidTotField = value;
            this.RaisePropertyChanged("svc16ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
    public string svc20ApprvCnt {
        get {
            return this.svc20ApprvCntField;
        }
        set {
            this.svc20ApprvCntField = value;
            this.RaisePropertyChanged("svc20ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
    public string svc20StopCnt {
        // Order 29 comes from group 7 (4 * 7 + 1), not from the 20 in the name. Inserting a new
        // group before this one would shift this Order and every later one by four.
        get {
            return this.svc20StopCntField;
        }
        set {
            this.svc20StopCntField = value;
            this.RaisePropertyChanged("svc20StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
    public string svc20TmnCnt {
        get {
            return this.svc20TmnCntField;
        }
        set {
            this.svc20TmnCntField = value;
            this.RaisePropertyChanged("svc20TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
    public string svc20ValidTot {
        get {
            return this.svc20ValidTotField;
        }
        set {
            this.svc20ValidTotField = value;
            this.RaisePropertyChanged("svc20ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
    public string svc21ApprvCnt {
        get {
            return this.svc21ApprvCntField;
        }
        set {
            this.svc21ApprvCntField = value;
            this.RaisePropertyChanged("svc21ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
    public string svc21StopCnt {
        get {
            return this.svc21StopCntField;
        }
        set {
            this.svc21StopCntField = value;
            this.RaisePropertyChanged("svc21StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
    public string svc21TmnCnt {
        get {
            return this.svc21TmnCntField;
        }
        set {
            this.svc21TmnCntField = value;
            this.RaisePropertyChanged("svc21TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
    public string svc21ValidTot {
        get {
            return this.svc21ValidTotField;
        }
        set {
            // Unqualified form means this element is written and matched with no namespace, even
            // though XmlType ties the type itself to a namespace. An input element carrying that
            // namespace would not be matched to this property.
            this.svc21ValidTotField = value;
            this.RaisePropertyChanged("svc21ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
    public string svc30ApprvCnt {
        // Order 36 marks the start of the suffix-30 run; in output this element directly follows
        // svc21ValidTot at Order 35.
        get {
            return this.svc30ApprvCntField;
        }
        set {
            this.svc30ApprvCntField = value;
            this.RaisePropertyChanged("svc30ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
    public string svc30StopCnt {
        get {
            return this.svc30StopCntField;
        }
        set {
            this.svc30StopCntField = value;
            this.RaisePropertyChanged("svc30StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
    public string svc30TmnCnt {
        get {
            return this.svc30TmnCntField;
        }
        set {
            this.svc30TmnCntField = value;
            this.RaisePropertyChanged("svc30TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
    public string svc30ValidTot {
        get {
            return this.svc30ValidTotField;
        }
        set {
            this.svc30ValidTotField = value;
            this.RaisePropertyChanged("svc30ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
    public string svc31ApprvCnt {
        get {
            return this.svc31ApprvCntField;
        }
        set {
            this.svc31ApprvCntField = value;
            this.RaisePropertyChanged("svc31ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
    public string svc31StopCnt {
        get {
            return this.svc31StopCntField;
        }
        set {
            this.svc31StopCntField = value;
            this.RaisePropertyChanged("svc31StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
    public string svc31TmnCnt {
        // Reading returns whatever the last setter call stored, with no caching or conversion. Two
        // reads with no write between them return the same string instance.
        get {
            return this.svc31TmnCntField;
        }
        set {
            this.svc31TmnCntField = value;
            this.RaisePropertyChanged("svc31TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
    public string svc31ValidTot {
        get {
            return this.svc31ValidTotField;
        }
        set {
            this.svc31ValidTotField = value;
            this.RaisePropertyChanged("svc31ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
    public string svc32ApprvCnt {
        get {
            return this.svc32ApprvCntField;
        }
        set {
            this.svc32ApprvCntField = value;
            this.RaisePropertyChanged("svc32ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
    public string svc32StopCnt {
        get {
            return this.svc32StopCntField;
        }
        set {
            // Only this setter writes svc32StopCntField. Any route that fills the field directly,
            // such as a formatter restoring fields, leaves out the RaisePropertyChanged call
            // below.
            this.svc32StopCntField = value;
            this.RaisePropertyChanged("svc32StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
    public string svc32TmnCnt {
        get {
            return this.svc32TmnCntField;
        }
        set {
            this.svc32TmnCntField = value;
            this.RaisePropertyChanged("svc32TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
    public string svc32ValidTot {
        get {
            return this.svc32ValidTotField;
        }
        set {
            this.svc32ValidTotField = value;
            this.RaisePropertyChanged("svc32ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
    public string svc33ApprvCnt {
        get {
            return this.svc33ApprvCntField;
        }
        set {
            this.svc33ApprvCntField = value;
            this.RaisePropertyChanged("svc33ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
    public string svc33StopCnt {
        get {
            return this.svc33StopCntField;
        }
        set {
            this.svc33StopCntField = value;
            this.RaisePropertyChanged("svc33StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
    public string svc33TmnCnt {
        get {
            return this.svc33TmnCntField;
        }
        set {
            this.svc33TmnCntField = value;
            this.RaisePropertyChanged("svc33TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
    public string svc33ValidTot {
        get {
            return this.svc33ValidTotField;
        }
        set {
            this.svc33ValidTotField = value;
            // The name passed, svc33ValidTot, matches this property character for character, as
            // the literal in every setter here matches its own property. The string in each call
            // can therefore be used to find the property that changed.
            this.RaisePropertyChanged("svc33ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
    public string svc34ApprvCnt {
        // Order 52 = 4 * 13 + 0. ApprvCnt always sits at offset 0 within its group, StopCnt at 1,
        // TmnCnt at 2 and ValidTot at 3.
        get {
            return this.svc34ApprvCntField;
        }
        set {
            this.svc34ApprvCntField = value;
            this.RaisePropertyChanged("svc34ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=53)]
    public string svc34StopCnt {
        get {
            return this.svc34StopCntField;
        }
        set {
            this.svc34StopCntField = value;
            this.RaisePropertyChanged("svc34StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=54)]
    public string svc34TmnCnt {
        get {
            return this.svc34TmnCntField;
        }
        set {
            this.svc34TmnCntField = value;
            this.RaisePropertyChanged("svc34TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=55)]
    public string svc34ValidTot {
        get {
            return this.svc34ValidTotField;
        }
        set {
            this.svc34ValidTotField = value;
            this.RaisePropertyChanged("svc34ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=56)]
    public string svc35ApprvCnt {
        get {
            return this.svc35ApprvCntField;
        }
        set {
            this.svc35ApprvCntField = value;
            this.RaisePropertyChanged("svc35ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=57)]
    public string svc35StopCnt {
        get {
            return this.svc35StopCntField;
        }
        set {
            this.svc35StopCntField = value;
            this.RaisePropertyChanged("svc35StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=58)]
    public string svc35TmnCnt {
        get {
            return this.svc35TmnCntField;
        }
        set {
            // Setting svc35TmnCnt has no effect on svc35ValidTot or any other property; only this
            // one field changes and only one notification is made.
            this.svc35TmnCntField = value;
            this.RaisePropertyChanged("svc35TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=59)]
    public string svc35ValidTot {
        get {
            return this.svc35ValidTotField;
        }
        set {
            this.svc35ValidTotField = value;
            this.RaisePropertyChanged("svc35ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=60)]
    public string svc40ApprvCnt {
        // The jump in suffix from 35 to 40 does not appear in the Orders. This is Order 60, right
        // after Order 59 of svc35ValidTot, because the Orders run without gaps.
        get {
            return this.svc40ApprvCntField;
        }
        set {
            this.svc40ApprvCntField = value;
            this.RaisePropertyChanged("svc40ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=61)]
    public string svc40StopCnt {
        get {
            return this.svc40StopCntField;
        }
        set {
            this.svc40StopCntField = value;
            this.RaisePropertyChanged("svc40StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=62)]
    public string svc40TmnCnt {
        get {
            return this.svc40TmnCntField;
        }
        set {
            this.svc40TmnCntField = value;
            this.RaisePropertyChanged("svc40TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
    public string svc40ValidTot {
        get {
            return this.svc40ValidTotField;
        }
        set {
            this.svc40ValidTotField = value;
            this.RaisePropertyChanged("svc40ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
    public string svc41ApprvCnt {
        get {
            return this.svc41ApprvCntField;
        }
        set {
            this.svc41ApprvCntField = value;
            this.RaisePropertyChanged("svc41ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
    public string svc41StopCnt {
        get {
            return this.svc41StopCntField;
        }
        set {
            // Every property in the class carries an Order. Adding one without an Order makes
            // XmlSerializer reject the type when it builds its mapping, because ordered and
            // unordered elements cannot be mixed in one type.
            this.svc41StopCntField = value;
            this.RaisePropertyChanged("svc41StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
    public string svc41TmnCnt {
        get {
            return this.svc41TmnCntField;
        }
        set {
            this.svc41TmnCntField = value;
            this.RaisePropertyChanged("svc41TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=67)]
    public string svc41ValidTot {
        get {
            return this.svc41ValidTotField;
        }
        set {
            this.svc41ValidTotField = value;
            this.RaisePropertyChanged("svc41ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=68)]
    public string svc42ApprvCnt {
        get {
            return this.svc42ApprvCntField;
        }
        set {
            this.svc42ApprvCntField = value;
            this.RaisePropertyChanged("svc42ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
    public string svc42StopCnt {
        get {
            return this.svc42StopCntField;
        }
        set {
            this.svc42StopCntField = value;
            this.RaisePropertyChanged("svc42StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
    public string svc42TmnCnt {
        get {
            return this.svc42TmnCntField;
        }
        set {
            this.svc42TmnCntField = value;
            this.RaisePropertyChanged("svc42TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=71)]
    public string svc42ValidTot {
        get {
            return this.svc42ValidTotField;
        }
        set {
            // Order 71 is the last slot of group 17; the element after it in output is
            // svc43ApprvCnt at 72.
            this.svc42ValidTotField = value;
            this.RaisePropertyChanged("svc42ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=72)]
    public string svc43ApprvCnt {
        get {
            return this.svc43ApprvCntField;
        }
        set {
            this.svc43ApprvCntField = value;
            this.RaisePropertyChanged("svc43ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=73)]
    public string svc43StopCnt {
        get {
            return this.svc43StopCntField;
        }
        set {
            this.svc43StopCntField = value;
            this.RaisePropertyChanged("svc43StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
    public string svc43TmnCnt {
        // The serializer calls this getter once each time it writes the object. Because reading
        // has no side effects, serializing the same object twice with no setter call in between
        // yields the same svc43TmnCnt text.
        get {
            return this.svc43TmnCntField;
        }
        set {
            this.svc43TmnCntField = value;
            this.RaisePropertyChanged("svc43TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
    public string svc43ValidTot {
        get {
            return this.svc43ValidTotField;
        }
        set {
            this.svc43ValidTotField = value;
            this.RaisePropertyChanged("svc43ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
    public string svc44ApprvCnt {
        get {
            return this.svc44ApprvCntField;
        }
        // Writing the text 7 through this setter stores that string for Order 76. The serializer
        // writes it back as a svc44ApprvCnt element containing 7, with no number formatting
        // applied.
        set {
            this.svc44ApprvCntField = value;
            this.RaisePropertyChanged("svc44ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
    public string svc44StopCnt {
        get {
            return this.svc44StopCntField;
        }
        set {
            this.svc44StopCntField = value;
            this.RaisePropertyChanged("svc44StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
    public string svc44TmnCnt {
        get {
            return this.svc44TmnCntField;
        }
        set {
            this.svc44TmnCntField = value;
            this.RaisePropertyChanged("svc44TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
    public string svc44ValidTot {
        get {
            return this.svc44ValidTotField;
        }
        set {
            this.svc44ValidTotField = value;
            this.RaisePropertyChanged("svc44ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
    public string svc45ApprvCnt {
        get {
            return this.svc45ApprvCntField;
        }
        set {
            this.svc45ApprvCntField = value;
            this.RaisePropertyChanged("svc45ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
    public string svc45StopCnt {
        // Order 81 = 4 * 20 + 1, the StopCnt slot of group 20, between svc45ApprvCnt at 80 and
        // svc45TmnCnt at 82.
        get {
            return this.svc45StopCntField;
        }
        set {
            this.svc45StopCntField = value;
            this.RaisePropertyChanged("svc45StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
    public string svc45TmnCnt {
        get {
            return this.svc45TmnCntField;
        }
        set {
            this.svc45TmnCntField = value;
            this.RaisePropertyChanged("svc45TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
    public string svc45ValidTot {
        get {
            return this.svc45ValidTotField;
        }
        set {
            this.svc45ValidTotField = value;
            this.RaisePropertyChanged("svc45ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
    public string svc46ApprvCnt {
        get {
            return this.svc46ApprvCntField;
        }
        set {
            this.svc46ApprvCntField = value;
            this.RaisePropertyChanged("svc46ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
    public string svc46StopCnt {
        get {
            return this.svc46StopCntField;
        }
        set {
            this.svc46StopCntField = value;
            this.RaisePropertyChanged("svc46StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
    public string svc46TmnCnt {
        get {
            return this.svc46TmnCntField;
        }
        set {
            this.svc46TmnCntField = value;
            this.RaisePropertyChanged("svc46TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
    public string svc46ValidTot {
        get {
            return this.svc46ValidTotField;
        }
        set {
            this.svc46ValidTotField = value;
            // RaisePropertyChanged is called after the field changes, never before. Swapping these
            // two lines would let any code reached from that call see svc46ValidTot still holding
            // the old value.
            this.RaisePropertyChanged("svc46ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
    public string svc47ApprvCnt {
        get {
            return this.svc47ApprvCntField;
        }
        set {
            this.svc47ApprvCntField = value;
            this.RaisePropertyChanged("svc47ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
    public string svc47StopCnt {
        get {
            return this.svc47StopCntField;
        }
        set {
            // Order 89 places this between svc47ApprvCnt at 88 and svc47TmnCnt at 90; the suffix
            // 47 and the Order 89 share no arithmetic link.
            this.svc47StopCntField = value;
            this.RaisePropertyChanged("svc47StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
    public string svc47TmnCnt {
        get {
            return this.svc47TmnCntField;
        }
        set {
            this.svc47TmnCntField = value;
            this.RaisePropertyChanged("svc47TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
    public string svc47ValidTot {
        get {
            return this.svc47ValidTotField;
        }
        set {
            this.svc47ValidTotField = value;
            this.RaisePropertyChanged("svc47ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
    public string svc48ApprvCnt {
        get {
            return this.svc48ApprvCntField;
        }
        set {
            this.svc48ApprvCntField = value;
            this.RaisePropertyChanged("svc48ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
    public string svc48StopCnt {
        get {
            return this.svc48StopCntField;
        }
        set {
            this.svc48StopCntField = value;
            this.RaisePropertyChanged("svc48StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
    public string svc48TmnCnt {
        // A fresh instance returns null here. So does an instance deserialized from a document
        // that has no svc48TmnCnt element, so null means not supplied in both cases.
        get {
            return this.svc48TmnCntField;
        }
        set {
            this.svc48TmnCntField = value;
            this.RaisePropertyChanged("svc48TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
    public string svc48ValidTot {
        get {
            return this.svc48ValidTotField;
        }
        set {
            this.svc48ValidTotField = value;
            this.RaisePropertyChanged("svc48ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
    public string svc49ApprvCnt {
        get {
            return this.svc49ApprvCntField;
        }
        set {
            this.svc49ApprvCntField = value;
            this.RaisePropertyChanged("svc49ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
    public string svc49StopCnt {
        get {
            return this.svc49StopCntField;
        }
        set {
            this.svc49StopCntField = value;
            this.RaisePropertyChanged("svc49StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
    public string svc49TmnCnt {
        get {
            return this.svc49TmnCntField;
        }
        set {
            this.svc49TmnCntField = value;
            this.RaisePropertyChanged("svc49TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
    public string svc49ValidTot {
        get {
            return this.svc49ValidTotField;
        }
        set {
            // Order 99 ends group 24 and is the largest two-digit Order; Order 100 belongs to
            // svc50ApprvCnt.
            this.svc49ValidTotField = value;
            this.RaisePropertyChanged("svc49ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
    public string svc50ApprvCnt {
        get {
            return this.svc50ApprvCntField;
        }
        set {
            this.svc50ApprvCntField = value;
            // Only the property name is passed, not the old or new value. Anything that needs the
            // previous text must read it before the assignment above runs.
            this.RaisePropertyChanged("svc50ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
    public string svc50StopCnt {
        get {
            return this.svc50StopCntField;
        }
        set {
            this.svc50StopCntField = value;
            this.RaisePropertyChanged("svc50StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
    public string svc50TmnCnt {
        get {
            return this.svc50TmnCntField;
        }
        set {
            this.svc50TmnCntField = value;
            this.RaisePropertyChanged("svc50TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
    public string svc50ValidTot {
        get {
            return this.svc50ValidTotField;
        }
        set {
            this.svc50ValidTotField = value;
            this.RaisePropertyChanged("svc50ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
    public string svc51ApprvCnt {
        get {
            return this.svc51ApprvCntField;
        }
        set {
            this.svc51ApprvCntField = value;
            this.RaisePropertyChanged("svc51ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
    public string svc51StopCnt {
        get {
            return this.svc51StopCntField;
        }
        // The setter accepts any string, so one instance can hold 0 in svc51ApprvCnt and a blank
        // string here. Nothing enforces a common format across the four values of a suffix.
        set {
            this.svc51StopCntField = value;
            this.RaisePropertyChanged("svc51StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
    public string svc51TmnCnt {
        get {
            return this.svc51TmnCntField;
        }
        set {
            this.svc51TmnCntField = value;
            this.RaisePropertyChanged("svc51TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
    public string svc51ValidTot {
        get {
            return this.svc51ValidTotField;
        }
        set {
            this.svc51ValidTotField = value;
            this.RaisePropertyChanged("svc51ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
    public string svc52ApprvCnt {
        get {
            return this.svc52ApprvCntField;
        }
        set {
            this.svc52ApprvCntField = value;
            this.RaisePropertyChanged("svc52ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
    public string svc52StopCnt {
        get {
            return this.svc52StopCntField;
        }
        set {
            this.svc52StopCntField = value;
            this.RaisePropertyChanged("svc52StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
    public string svc52TmnCnt {
        // Order 110 = 4 * 27 + 2; the TmnCnt slot is always the third element of its group in
        // output.
        get {
            return this.svc52TmnCntField;
        }
        set {
            this.svc52TmnCntField = value;
            this.RaisePropertyChanged("svc52TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
    public string svc52ValidTot {
        get {
            return this.svc52ValidTotField;
        }
        set {
            this.svc52ValidTotField = value;
            this.RaisePropertyChanged("svc52ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
    public string svc53ApprvCnt {
        get {
            return this.svc53ApprvCntField;
        }
        set {
            this.svc53ApprvCntField = value;
            this.RaisePropertyChanged("svc53ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
    public string svc53StopCnt {
        get {
            return this.svc53StopCntField;
        }
        set {
            this.svc53StopCntField = value;
            this.RaisePropertyChanged("svc53StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
    public string svc53TmnCnt {
        get {
            return this.svc53TmnCntField;
        }
        set {
            this.svc53TmnCntField = value;
            this.RaisePropertyChanged("svc53TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
    public string svc53ValidTot {
        get {
            return this.svc53ValidTotField;
        }
        set {
            // With Order 115 this is the last element of group 28 and precedes svc54ApprvCnt at
            // 116.
            this.svc53ValidTotField = value;
            this.RaisePropertyChanged("svc53ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
    public string svc54ApprvCnt {
        // Order 116 = 4 * 29. Strings are immutable, so a caller holding the returned text cannot
        // alter what is stored; only the setter can replace it.
        get {
            return this.svc54ApprvCntField;
        }
        set {
            this.svc54ApprvCntField = value;
            this.RaisePropertyChanged("svc54ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
    public string svc54StopCnt {
        get {
            return this.svc54StopCntField;
        }
        set {
            this.svc54StopCntField = value;
            this.RaisePropertyChanged("svc54StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
    public string svc54TmnCnt {
        get {
            return this.svc54TmnCntField;
        }
        set {
            this.svc54TmnCntField = value;
            this.RaisePropertyChanged("svc54TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
    public string svc54ValidTot {
        get {
            return this.svc54ValidTotField;
        }
        set {
            this.svc54ValidTotField = value;
            this.RaisePropertyChanged("svc54ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
    public string svc55ApprvCnt {
        get {
            return this.svc55ApprvCntField;
        }
        set {
            this.svc55ApprvCntField = value;
            this.RaisePropertyChanged("svc55ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
    public string svc55StopCnt {
        get {
            return this.svc55StopCntField;
        }
        set {
            // Order 121. Comparing these values as strings does not follow their numeric size: an
            // ordinal comparison ranks 9 above 10 because the first characters differ, so code
            // comparing counts needs parsing first.
            this.svc55StopCntField = value;
            this.RaisePropertyChanged("svc55StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
    public string svc55TmnCnt {
        get {
            return this.svc55TmnCntField;
        }
        set {
            this.svc55TmnCntField = value;
            this.RaisePropertyChanged("svc55TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
    public string svc55ValidTot {
        get {
            return this.svc55ValidTotField;
        }
        set {
            this.svc55ValidTotField = value;
            this.RaisePropertyChanged("svc55ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
    public string svc56ApprvCnt {
        get {
            return this.svc56ApprvCntField;
        }
        set {
            this.svc56ApprvCntField = value;
            this.RaisePropertyChanged("svc56ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
    public string svc56StopCnt {
        get {
            return this.svc56StopCntField;
        }
        set {
            this.svc56StopCntField = value;
            this.RaisePropertyChanged("svc56StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
    public string svc56TmnCnt {
        // Order 126. Text such as 007 comes back exactly as stored; int.Parse would read it as 7,
        // so the string and a number parsed from it can differ in form.
        get {
            return this.svc56TmnCntField;
        }
        set {
            this.svc56TmnCntField = value;
            this.RaisePropertyChanged("svc56TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
    public string svc56ValidTot {
        get {
            return this.svc56ValidTotField;
        }
        set {
            this.svc56ValidTotField = value;
            this.RaisePropertyChanged("svc56ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
    public string svc57ApprvCnt {
        get {
            return this.svc57ApprvCntField;
        }
        set {
            this.svc57ApprvCntField = value;
            this.RaisePropertyChanged("svc57ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
    public string svc57StopCnt {
        get {
            return this.svc57StopCntField;
        }
        set {
            this.svc57StopCntField = value;
            this.RaisePropertyChanged("svc57StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
    public string svc57TmnCnt {
        get {
            return this.svc57TmnCntField;
        }
        set {
            this.svc57TmnCntField = value;
            this.RaisePropertyChanged("svc57TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=131)]
    public string svc57ValidTot {
        get {
            return this.svc57ValidTotField;
        }
        set {
            // Order 131 ends group 32. Passing null here makes a later int.Parse of svc57ValidTot
            // throw ArgumentNullException, while int.TryParse returns false, so readers of this
            // value have to expect null.
            this.svc57ValidTotField = value;
            this.RaisePropertyChanged("svc57ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=132)]
    public string svc58ApprvCnt {
        get {
            return this.svc58ApprvCntField;
        }
        set {
            this.svc58ApprvCntField = value;
            // Order 132. The serializer escapes characters such as an ampersand when writing and
            // unescapes them when reading, so the string passed here is the plain text, not its
            // XML form.
            this.RaisePropertyChanged("svc58ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=133)]
    public string svc58StopCnt {
        get {
            return this.svc58StopCntField;
        }
        set {
            this.svc58StopCntField = value;
            this.RaisePropertyChanged("svc58StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=134)]
    public string svc58TmnCnt {
        get {
            return this.svc58TmnCntField;
        }
        set {
            this.svc58TmnCntField = value;
            this.RaisePropertyChanged("svc58TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=135)]
    public string svc58ValidTot {
        get {
            return this.svc58ValidTotField;
        }
        set {
            this.svc58ValidTotField = value;
            this.RaisePropertyChanged("svc58ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=136)]
    public string svc59ApprvCnt {
        get {
            return this.svc59ApprvCntField;
        }
        set {
            this.svc59ApprvCntField = value;
            this.RaisePropertyChanged("svc59ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=137)]
    public string svc59StopCnt {
        // Order 137. XML element names are case-sensitive, so an input element spelled
        // SVC59StopCnt would not reach this property.
        get {
            return this.svc59StopCntField;
        }
        set {
            this.svc59StopCntField = value;
            this.RaisePropertyChanged("svc59StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=138)]
    public string svc59TmnCnt {
        get {
            return this.svc59TmnCntField;
        }
        set {
            this.svc59TmnCntField = value;
            this.RaisePropertyChanged("svc59TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=139)]
    public string svc59ValidTot {
        get {
            return this.svc59ValidTotField;
        }
        set {
            this.svc59ValidTotField = value;
            this.RaisePropertyChanged("svc59ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=140)]
    public string svc60ApprvCnt {
        get {
            return this.svc60ApprvCntField;
        }
        set {
            this.svc60ApprvCntField = value;
            this.RaisePropertyChanged("svc60ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=141)]
    public string svc60StopCnt {
        get {
            return this.svc60StopCntField;
        }
        set {
            this.svc60StopCntField = value;
            this.RaisePropertyChanged("svc60StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=142)]
    public string svc60TmnCnt {
        get {
            return this.svc60TmnCntField;
        }
        set {
            // Order 142. Deserializing creates a new instance and fills it, so values from any
            // earlier object never leak into the result; elements absent from the input stay null
            // there.
            this.svc60TmnCntField = value;
            this.RaisePropertyChanged("svc60TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=143)]
    public string svc60ValidTot {
        get {
            return this.svc60ValidTotField;
        }
        set {
            this.svc60ValidTotField = value;
            this.RaisePropertyChanged("svc60ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=144)]
    public string svc61ApprvCnt {
        get {
            return this.svc61ApprvCntField;
        }
        set {
            this.svc61ApprvCntField = value;
            this.RaisePropertyChanged("svc61ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=145)]
    public string svc61StopCnt {
        get {
            return this.svc61StopCntField;
        }
        set {
            this.svc61StopCntField = value;
            this.RaisePropertyChanged("svc61StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=146)]
    public string svc61TmnCnt {
        get {
            return this.svc61TmnCntField;
        }
        set {
            this.svc61TmnCntField = value;
            this.RaisePropertyChanged("svc61TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=147)]
    public string svc61ValidTot {
        get {
            return this.svc61ValidTotField;
        }
        set {
            this.svc61ValidTotField = value;
            // Order 147 ends group 36. A document carrying all 244 elements causes 244 of these
            // calls during one deserialization, one per setter.
            this.RaisePropertyChanged("svc61ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=148)]
    public string svc62ApprvCnt {
        // Order 148 = 4 * 37, the start of group 37, directly after svc61ValidTot at 147.
        get {
            return this.svc62ApprvCntField;
        }
        set {
            this.svc62ApprvCntField = value;
            this.RaisePropertyChanged("svc62ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=149)]
    public string svc62StopCnt {
        get {
            return this.svc62StopCntField;
        }
        set {
            this.svc62StopCntField = value;
            this.RaisePropertyChanged("svc62StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=150)]
    public string svc62TmnCnt {
        get {
            return this.svc62TmnCntField;
        }
        set {
            this.svc62TmnCntField = value;
            this.RaisePropertyChanged("svc62TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=151)]
    public string svc62ValidTot {
        get {
            return this.svc62ValidTotField;
        }
        set {
            this.svc62ValidTotField = value;
            this.RaisePropertyChanged("svc62ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=152)]
    public string svc63ApprvCnt {
        get {
            return this.svc63ApprvCntField;
        }
        set {
            this.svc63ApprvCntField = value;
            this.RaisePropertyChanged("svc63ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=153)]
    public string svc63StopCnt {
        get {
            return this.svc63StopCntField;
        }
        set {
            // Order 153. An object initializer that sets several properties runs their setters in
            // the order written, so the notifications for svc63StopCnt and its neighbours arrive
            // in that source order.
            this.svc63StopCntField = value;
            this.RaisePropertyChanged("svc63StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=154)]
    public string svc63TmnCnt {
        get {
            return this.svc63TmnCntField;
        }
        set {
            this.svc63TmnCntField = value;
            this.RaisePropertyChanged("svc63TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=155)]
    public string svc63ValidTot {
        get {
            return this.svc63ValidTotField;
        }
        set {
            this.svc63ValidTotField = value;
            this.RaisePropertyChanged("svc63ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=156)]
    public string svc65ApprvCnt {
        get {
            return this.svc65ApprvCntField;
        }
        set {
            this.svc65ApprvCntField = value;
            this.RaisePropertyChanged("svc65ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=157)]
    public string svc65StopCnt {
        get {
            return this.svc65StopCntField;
        }
        set {
            this.svc65StopCntField = value;
            this.RaisePropertyChanged("svc65StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=158)]
    public string svc65TmnCnt {
        // Order 158. Looking up svc64TmnCnt or svc66TmnCnt by name finds nothing, because those
        // suffixes have no properties; svc65TmnCnt is the only TmnCnt between 63 and 67.
        get {
            return this.svc65TmnCntField;
        }
        set {
            this.svc65TmnCntField = value;
            this.RaisePropertyChanged("svc65TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=159)]
    public string svc65ValidTot {
        get {
            return this.svc65ValidTotField;
        }
        set {
            this.svc65ValidTotField = value;
            this.RaisePropertyChanged("svc65ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=160)]
    public string svc67ApprvCnt {
        get {
            return this.svc67ApprvCntField;
        }
        set {
            this.svc67ApprvCntField = value;
            this.RaisePropertyChanged("svc67ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=161)]
    public string svc67StopCnt {
        get {
            return this.svc67StopCntField;
        }
        set {
            this.svc67StopCntField = value;
            this.RaisePropertyChanged("svc67StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=162)]
    public string svc67TmnCnt {
        get {
            return this.svc67TmnCntField;
        }
        set {
            this.svc67TmnCntField = value;
            this.RaisePropertyChanged("svc67TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=163)]
    public string svc67ValidTot {
        get {
            return this.svc67ValidTotField;
        }
        set {
            // Order 163 ends group 40. Copying values from one instance into another through these
            // setters makes the target raise a notification for each property copied, including
            // those copied as null.
            this.svc67ValidTotField = value;
            this.RaisePropertyChanged("svc67ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=164)]
    public string svc68ApprvCnt {
        get {
            return this.svc68ApprvCntField;
        }
        set {
            this.svc68ApprvCntField = value;
            // Order 164 = 4 * 41. Setting all four properties of suffix 68 one after another
            // produces four separate calls here and in the three sibling setters, not one combined
            // call.
            this.RaisePropertyChanged("svc68ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=165)]
    public string svc68StopCnt {
        get {
            return this.svc68StopCntField;
        }
        set {
            this.svc68StopCntField = value;
            this.RaisePropertyChanged("svc68StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=166)]
    public string svc68TmnCnt {
        get {
            return this.svc68TmnCntField;
        }
        set {
            this.svc68TmnCntField = value;
            this.RaisePropertyChanged("svc68TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=167)]
    public string svc68ValidTot {
        get {
            return this.svc68ValidTotField;
        }
        set {
            this.svc68ValidTotField = value;
            this.RaisePropertyChanged("svc68ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=168)]
    public string svc69ApprvCnt {
        get {
            return this.svc69ApprvCntField;
        }
        set {
            this.svc69ApprvCntField = value;
            this.RaisePropertyChanged("svc69ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=169)]
    public string svc69StopCnt {
        // Order 169. A loop over suffixes 10 to 97 visits 88 numbers; only 61 of them have
        // properties here, so 27 lookups by name find nothing.
        get {
            return this.svc69StopCntField;
        }
        set {
            this.svc69StopCntField = value;
            this.RaisePropertyChanged("svc69StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=170)]
    public string svc69TmnCnt {
        get {
            return this.svc69TmnCntField;
        }
        set {
            this.svc69TmnCntField = value;
            this.RaisePropertyChanged("svc69TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=171)]
    public string svc69ValidTot {
        get {
            return this.svc69ValidTotField;
        }
        set {
            this.svc69ValidTotField = value;
            this.RaisePropertyChanged("svc69ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=172)]
    public string svc70ApprvCnt {
        get {
            return this.svc70ApprvCntField;
        }
        set {
            this.svc70ApprvCntField = value;
            this.RaisePropertyChanged("svc70ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=173)]
    public string svc70StopCnt {
        get {
            return this.svc70StopCntField;
        }
        set {
            this.svc70StopCntField = value;
            this.RaisePropertyChanged("svc70StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=174)]
    public string svc70TmnCnt {
        get {
            return this.svc70TmnCntField;
        }
        set {
            // Order 174. Because the stored value is a reference to an immutable string, assigning
            // a different string with equal text still replaces the field and still triggers the
            // call below.
            this.svc70TmnCntField = value;
            this.RaisePropertyChanged("svc70TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=175)]
    public string svc70ValidTot {
        get {
            return this.svc70ValidTotField;
        }
        set {
            this.svc70ValidTotField = value;
            this.RaisePropertyChanged("svc70ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=176)]
    public string svc71ApprvCnt {
        get {
            return this.svc71ApprvCntField;
        }
        set {
            this.svc71ApprvCntField = value;
            this.RaisePropertyChanged("svc71ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=177)]
    public string svc71StopCnt {
        get {
            return this.svc71StopCntField;
        }
        set {
            this.svc71StopCntField = value;
            this.RaisePropertyChanged("svc71StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=178)]
    public string svc71TmnCnt {
        get {
            return this.svc71TmnCntField;
        }
        set {
            this.svc71TmnCntField = value;
            this.RaisePropertyChanged("svc71TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=179)]
    public string svc71ValidTot {
        get {
            return this.svc71ValidTotField;
        }
        set {
            this.svc71ValidTotField = value;
            // Order 179 ends group 44; the next element written is svc72ApprvCnt at 180.
            this.RaisePropertyChanged("svc71ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=180)]
    public string svc72ApprvCnt {
        // Order 180 = 4 * 45. The getter has no null check or default, so callers that want 0 for
        // an absent value must supply that substitution themselves.
        get {
            return this.svc72ApprvCntField;
        }
        set {
            this.svc72ApprvCntField = value;
            this.RaisePropertyChanged("svc72ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=181)]
    public string svc72StopCnt {
        get {
            return this.svc72StopCntField;
        }
        set {
            this.svc72StopCntField = value;
            this.RaisePropertyChanged("svc72StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=182)]
    public string svc72TmnCnt {
        get {
            return this.svc72TmnCntField;
        }
        set {
            this.svc72TmnCntField = value;
            this.RaisePropertyChanged("svc72TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=183)]
    public string svc72ValidTot {
        get {
            return this.svc72ValidTotField;
        }
        set {
            this.svc72ValidTotField = value;
            this.RaisePropertyChanged("svc72ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=184)]
    public string svc73ApprvCnt {
        get {
            return this.svc73ApprvCntField;
        }
        set {
            this.svc73ApprvCntField = value;
            this.RaisePropertyChanged("svc73ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=185)]
    public string svc73StopCnt {
        get {
            return this.svc73StopCntField;
        }
        set {
            // Order 185. int.Parse with its default integer style rejects text with group
            // separators such as 1,024, so text stored here in that form fails to parse unless the
            // caller passes a style that allows separators.
            this.svc73StopCntField = value;
            this.RaisePropertyChanged("svc73StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=186)]
    public string svc73TmnCnt {
        get {
            return this.svc73TmnCntField;
        }
        set {
            this.svc73TmnCntField = value;
            this.RaisePropertyChanged("svc73TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=187)]
    public string svc73ValidTot {
        get {
            return this.svc73ValidTotField;
        }
        set {
            this.svc73ValidTotField = value;
            this.RaisePropertyChanged("svc73ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=188)]
    public string svc74ApprvCnt {
        get {
            return this.svc74ApprvCntField;
        }
        set {
            this.svc74ApprvCntField = value;
            this.RaisePropertyChanged("svc74ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=189)]
    public string svc74StopCnt {
        get {
            return this.svc74StopCntField;
        }
        set {
            this.svc74StopCntField = value;
            this.RaisePropertyChanged("svc74StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=190)]
    public string svc74TmnCnt {
        // Order 190. Calling this getter any number of times leaves the object and its
        // notifications untouched, since it only returns the field.
        get {
            return this.svc74TmnCntField;
        }
        set {
            this.svc74TmnCntField = value;
            this.RaisePropertyChanged("svc74TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=191)]
    public string svc74ValidTot {
        get {
            return this.svc74ValidTotField;
        }
        set {
            this.svc74ValidTotField = value;
            this.RaisePropertyChanged("svc74ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=192)]
    public string svc75ApprvCnt {
        get {
            return this.svc75ApprvCntField;
        }
        set {
            this.svc75ApprvCntField = value;
            this.RaisePropertyChanged("svc75ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=193)]
    public string svc75StopCnt {
        get {
            return this.svc75StopCntField;
        }
        set {
            this.svc75StopCntField = value;
            this.RaisePropertyChanged("svc75StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=194)]
    public string svc75TmnCnt {
        get {
            return this.svc75TmnCntField;
        }
        set {
            this.svc75TmnCntField = value;
            this.RaisePropertyChanged("svc75TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=195)]
    public string svc75ValidTot {
        get {
            return this.svc75ValidTotField;
        }
        set {
            // Order 195 ends group 48. An empty string stored here is written as an empty
            // svc75ValidTot element, unlike null, which writes no element.
            this.svc75ValidTotField = value;
            this.RaisePropertyChanged("svc75ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=196)]
    public string svc76ApprvCnt {
        get {
            return this.svc76ApprvCntField;
        }
        set {
            this.svc76ApprvCntField = value;
            // Order 196 = 4 * 49. The literal svc76ApprvCnt is the same text that names the XML
            // element, so the notification name and the element name agree as long as the property
            // is not renamed.
            this.RaisePropertyChanged("svc76ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=197)]
    public string svc76StopCnt {
        get {
            return this.svc76StopCntField;
        }
        set {
            this.svc76StopCntField = value;
            this.RaisePropertyChanged("svc76StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=198)]
    public string svc76TmnCnt {
        get {
            return this.svc76TmnCntField;
        }
        set {
            this.svc76TmnCntField = value;
            this.RaisePropertyChanged("svc76TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=199)]
    public string svc76ValidTot {
        get {
            return this.svc76ValidTotField;
        }
        set {
            this.svc76ValidTotField = value;
            this.RaisePropertyChanged("svc76ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=200)]
    public string svc77ApprvCnt {
        get {
            return this.svc77ApprvCntField;
        }
        set {
            this.svc77ApprvCntField = value;
            this.RaisePropertyChanged("svc77ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=201)]
    public string svc77StopCnt {
        // Order 201. Reading one value of suffix 77 does not read or depend on the other three.
        get {
            return this.svc77StopCntField;
        }
        set {
            this.svc77StopCntField = value;
            this.RaisePropertyChanged("svc77StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=202)]
    public string svc77TmnCnt {
        get {
            return this.svc77TmnCntField;
        }
        set {
            this.svc77TmnCntField = value;
            this.RaisePropertyChanged("svc77TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=203)]
    public string svc77ValidTot {
        get {
            return this.svc77ValidTotField;
        }
        set {
            this.svc77ValidTotField = value;
            this.RaisePropertyChanged("svc77ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=204)]
    public string svc78ApprvCnt {
        get {
            return this.svc78ApprvCntField;
        }
        set {
            this.svc78ApprvCntField = value;
            this.RaisePropertyChanged("svc78ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=205)]
    public string svc78StopCnt {
        get {
            return this.svc78StopCntField;
        }
        set {
            this.svc78StopCntField = value;
            this.RaisePropertyChanged("svc78StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=206)]
    public string svc78TmnCnt {
        get {
            return this.svc78TmnCntField;
        }
        set {
            // Order 206. Whitespace around a count, as in a leading space, is kept here as given;
            // int.Parse with its default integer style accepts leading and trailing white space,
            // so the parsed number can match a trimmed form.
            this.svc78TmnCntField = value;
            this.RaisePropertyChanged("svc78TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=207)]
    public string svc78ValidTot {
        get {
            return this.svc78ValidTotField;
        }
        set {
            this.svc78ValidTotField = value;
            this.RaisePropertyChanged("svc78ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=208)]
    public string svc79ApprvCnt {
        get {
            return this.svc79ApprvCntField;
        }
        set {
            this.svc79ApprvCntField = value;
            this.RaisePropertyChanged("svc79ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=209)]
    public string svc79StopCnt {
        get {
            return this.svc79StopCntField;
        }
        set {
            this.svc79StopCntField = value;
            this.RaisePropertyChanged("svc79StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=210)]
    public string svc79TmnCnt {
        get {
            return this.svc79TmnCntField;
        }
        set {
            this.svc79TmnCntField = value;
            this.RaisePropertyChanged("svc79TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=211)]
    public string svc79ValidTot {
        get {
            return this.svc79ValidTotField;
        }
        set {
            this.svc79ValidTotField = value;
            // Order 211 ends group 52; only this one call follows each write of svc79ValidTot.
            this.RaisePropertyChanged("svc79ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=212)]
    public string svc80ApprvCnt {
        // Order 212 = 4 * 53. The suffix 80 and the Order 212 are both multiples of 4 here by
        // chance; no other group has its Order derived from its suffix.
        get {
            return this.svc80ApprvCntField;
        }
        set {
            this.svc80ApprvCntField = value;
            this.RaisePropertyChanged("svc80ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=213)]
    public string svc80StopCnt {
        get {
            return this.svc80StopCntField;
        }
        set {
            this.svc80StopCntField = value;
            this.RaisePropertyChanged("svc80StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=214)]
    public string svc80TmnCnt {
        get {
            return this.svc80TmnCntField;
        }
        set {
            this.svc80TmnCntField = value;
            this.RaisePropertyChanged("svc80TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=215)]
    public string svc80ValidTot {
        get {
            return this.svc80ValidTotField;
        }
        set {
            this.svc80ValidTotField = value;
            this.RaisePropertyChanged("svc80ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=216)]
    public string svc81ApprvCnt {
        get {
            return this.svc81ApprvCntField;
        }
        set {
            this.svc81ApprvCntField = value;
            this.RaisePropertyChanged("svc81ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=217)]
    public string svc81StopCnt {
        get {
            return this.svc81StopCntField;
        }
        set {
            // Order 217. Assigning here does not touch svc81ApprvCnt at 216 or svc81TmnCnt at 218,
            // even though they are written next to it in output.
            this.svc81StopCntField = value;
            this.RaisePropertyChanged("svc81StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=218)]
    public string svc81TmnCnt {
        get {
            return this.svc81TmnCntField;
        }
        set {
            this.svc81TmnCntField = value;
            this.RaisePropertyChanged("svc81TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=219)]
    public string svc81ValidTot {
        get {
            return this.svc81ValidTotField;
        }
        set {
            this.svc81ValidTotField = value;
            this.RaisePropertyChanged("svc81ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=220)]
    public string svc82ApprvCnt {
        get {
            return this.svc82ApprvCntField;
        }
        set {
            this.svc82ApprvCntField = value;
            this.RaisePropertyChanged("svc82ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=221)]
    public string svc82StopCnt {
        get {
            return this.svc82StopCntField;
        }
        set {
            this.svc82StopCntField = value;
            this.RaisePropertyChanged("svc82StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=222)]
    public string svc82TmnCnt {
        // Order 222. Before any setter runs, all four suffix-82 getters return null, so output for
        // a fresh instance contains no svc82 elements at all.
        get {
            return this.svc82TmnCntField;
        }
        set {
            this.svc82TmnCntField = value;
            this.RaisePropertyChanged("svc82TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=223)]
    public string svc82ValidTot {
        get {
            return this.svc82ValidTotField;
        }
        set {
            this.svc82ValidTotField = value;
            this.RaisePropertyChanged("svc82ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=224)]
    public string svc83ApprvCnt {
        get {
            return this.svc83ApprvCntField;
        }
        set {
            this.svc83ApprvCntField = value;
            this.RaisePropertyChanged("svc83ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=225)]
    public string svc83StopCnt {
        get {
            return this.svc83StopCntField;
        }
        set {
            this.svc83StopCntField = value;
            this.RaisePropertyChanged("svc83StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=226)]
    public string svc83TmnCnt {
        get {
            return this.svc83TmnCntField;
        }
        set {
            this.svc83TmnCntField = value;
            this.RaisePropertyChanged("svc83TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=227)]
    public string svc83ValidTot {
        get {
            return this.svc83ValidTotField;
        }
        set {
            // Order 227 ends group 56; svc84ApprvCnt follows at 228.
            this.svc83ValidTotField = value;
            this.RaisePropertyChanged("svc83ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=228)]
    public string svc84ApprvCnt {
        get {
            return this.svc84ApprvCntField;
        }
        set {
            this.svc84ApprvCntField = value;
            // Order 228 = 4 * 57, the first of the last group in the 67-to-84 run; the next suffix
            // after this group is 88.
            this.RaisePropertyChanged("svc84ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=229)]
    public string svc84StopCnt {
        get {
            return this.svc84StopCntField;
        }
        set {
            this.svc84StopCntField = value;
            this.RaisePropertyChanged("svc84StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=230)]
    public string svc84TmnCnt {
        get {
            return this.svc84TmnCntField;
        }
        set {
            this.svc84TmnCntField = value;
            this.RaisePropertyChanged("svc84TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=231)]
    public string svc84ValidTot {
        get {
            return this.svc84ValidTotField;
        }
        set {
            this.svc84ValidTotField = value;
            this.RaisePropertyChanged("svc84ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=232)]
    public string svc88ApprvCnt {
        get {
            return this.svc88ApprvCntField;
        }
        set {
            this.svc88ApprvCntField = value;
            this.RaisePropertyChanged("svc88ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=233)]
    public string svc88StopCnt {
        // Order 233 = 4 * 58 + 1. This getter is followed in output by svc88TmnCnt at 234.
        get {
            return this.svc88StopCntField;
        }
        set {
            this.svc88StopCntField = value;
            this.RaisePropertyChanged("svc88StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=234)]
    public string svc88TmnCnt {
        get {
            return this.svc88TmnCntField;
        }
        set {
            this.svc88TmnCntField = value;
            this.RaisePropertyChanged("svc88TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=235)]
    public string svc88ValidTot {
        get {
            return this.svc88ValidTotField;
        }
        set {
            this.svc88ValidTotField = value;
            this.RaisePropertyChanged("svc88ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=236)]
    public string svc90ApprvCnt {
        get {
            return this.svc90ApprvCntField;
        }
        set {
            this.svc90ApprvCntField = value;
            this.RaisePropertyChanged("svc90ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=237)]
    public string svc90StopCnt {
        get {
            return this.svc90StopCntField;
        }
        set {
            this.svc90StopCntField = value;
            this.RaisePropertyChanged("svc90StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=238)]
    public string svc90TmnCnt {
        get {
            return this.svc90TmnCntField;
        }
        set {
            // Order 238. Suffix 90 is the second-to-last group, so only svc90ValidTot at 239 and
            // the four suffix-97 elements come after this one.
            this.svc90TmnCntField = value;
            this.RaisePropertyChanged("svc90TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=239)]
    public string svc90ValidTot {
        get {
            return this.svc90ValidTotField;
        }
        set {
            this.svc90ValidTotField = value;
            this.RaisePropertyChanged("svc90ValidTot");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=240)]
    public string svc97ApprvCnt {
        get {
            return this.svc97ApprvCntField;
        }
        set {
            this.svc97ApprvCntField = value;
            this.RaisePropertyChanged("svc97ApprvCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=241)]
    public string svc97StopCnt {
        get {
            return this.svc97StopCntField;
        }
        set {
            this.svc97StopCntField = value;
            this.RaisePropertyChanged("svc97StopCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=242)]
    public string svc97TmnCnt {
        get {
            return this.svc97TmnCntField;
        }
        set {
            this.svc97TmnCntField = value;
            this.RaisePropertyChanged("svc97TmnCnt");
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=243)]
    public string svc97ValidTot {
        get {
            return this.svc97ValidTotField;
        }
        set {
            // Order 243 is the highest in the class, so this is the last element written. Any new
            // element added after it would take 244.
            this.svc97ValidTotField = value;
            // This is the final setter in the class; like every other setter, it passes its own
            // name as a literal after storing the value, and it makes no other call.
            this.RaisePropertyChanged("svc97ValidTot");
        }
    }
}
}
