/*
 * Holds a set of keyed text pairs. RootobjectDicWord holds an array of ClassWord, and each
 * ClassWord exposes one property per key, each typed with its own small class. Every small class
 * declared here carries the same two string properties, DE and EN. A single text is read by going
 * from the root to an element of Property1, then to a key property, then to one of those two
 * strings. Keys are fixed at compile time, so a new text needs a new class and a matching
 * ClassWord property.
 */
using ValidationWebService.model_list;
using WebServices2;

namespace ModelLoader
{
    /// <summary>
    /// Property1 is an array, so readers pick an element before reaching any key. It is null until
    /// set, and indexing element 0 of an empty array throws IndexOutOfRangeException.
    /// </summary>
    public class RootobjectDicWord
    {
        public ClassWord[] Property1 { get; set; }
    }

    /// <summary>
    /// Property names do not always match their type's casing: sbLogin is typed Sblogin, and
    /// CreateFilterForm is typed Createfilterform. A lookup by name through reflection must use the
    /// property name, not the class name.
    /// </summary>
    public class ClassWord
    {
        /// <summary>
        /// Each key property is null until assigned, so reading lblheadertxt.DE on an element whose
        /// lblheadertxt is unset throws NullReferenceException.
        /// </summary>
        public Lblheadertxt lblheadertxt { get; set; }
        public Lciusername lciusername { get; set; }
        public Lcipassword lcipassword { get; set; }
        public Lblreqlogin lblreqlogin { get; set; }
        public Ceremember ceremember { get; set; }
        public Lbllogtext lbllogtext { get; set; }
        public Sblogin sbLogin { get; set; }
        public Colactive colActive { get; set; }
        public Colfilterorder colFilterOrder { get; set; }
        public Colfilterdescription colFilterDescription { get; set; }
        public Nbcreate nbCreate { get; set; }
        public Nbactivate nbActivate { get; set; }
        public Nbdeactivate nbDeactivate { get; set; }
        public Nbchange nbChange { get; set; }
        public Nbdelete nbDelete { get; set; }
        public Nbdeleteall nbDeleteAll { get; set; }
        public Lcgdetails lcgdetails { get; set; }
        public Lcistatus lcistatus { get; set; }
        public Lcitransmission lcitransmission { get; set; }
        public Lciperformance lciperformance { get; set; }
        public Lcicolor lcicolor { get; set; }
        public Lciair lciair { get; set; }
        public Lciemissionclass lciemissionclass { get; set; }
        public Lciemissionsticker lciemissionsticker { get; set; }
        public Lcigeneral lcigeneral { get; set; }
        public Lcidoors lcidoors { get; set; }
        public Lciseats lciseats { get; set; }
        public Lcicubic lcicubic { get; set; }
        public Lcipreviousowner lcipreviousowner { get; set; }
        public Lciinteriorcolor lciinteriorcolor { get; set; }
        public Lciinteriormaterial lciinteriormaterial { get; set; }
        public Lcidamaged lcidamaged { get; set; }
        public Lciads lciads { get; set; }
        public Lcivendor lcivendor { get; set; }
        public Lciexchange lciexchange { get; set; }
        public Lciequipments lciequipments { get; set; }
        public Lciregulate lciregulate { get; set; }
        public Gbdesc gbdesc { get; set; }
        public Gbseller gbseller { get; set; }
        public Gbdatasource gbdatasource { get; set; }
        public Nvdeletepark nvdeletepark { get; set; }
        public Dpdetail dpdetail { get; set; }
        public Lcgoverview lcgoverview { get; set; }
        public Lcgpicture lcgpicture { get; set; }
        public Lcgmap lcgmap { get; set; }
        public Lcgvehicledata lcgvehicledata { get; set; }
        public Lcgequipment lcgequipment { get; set; }
        public Lcgvehicledesc lcgvehicledesc { get; set; }
        /// <summary>
        /// rowCategory, lcicategory and category are three separate properties of three separate
        /// types, so a text set on one is not seen through the others. The same holds for rowMake
        /// and lcimake.
        /// </summary>
        public Rowcategory rowCategory { get; set; }
        public Rowcolors rowColors { get; set; }
        public Rowcubiccapacity rowCubicCapacity { get; set; }
        public Rowemissionclass rowEmissionClass { get; set; }
        public Rowemissionssticker rowEmissionsSticker { get; set; }
        public Rowfirstregistration rowFirstRegistration { get; set; }
        public Rowfueltype rowFuelType { get; set; }
        public Rowinteriorcolor rowInteriorColor { get; set; }
        public Rowinteriormaterial rowInteriorMaterial { get; set; }
        public Rowmake rowMake { get; set; }
        public Rowmealage rowMealage { get; set; }
        public Rowmodels rowModels { get; set; }
        public Rowperformance rowPerformance { get; set; }
        public Rowprice rowPrice { get; set; }
        public Rowstatus rowStatus { get; set; }
        public Rowtransmissiontype rowTransmissionType { get; set; }
        public Nbpark nbpark { get; set; }
        public Nbgetdevice nbGetDevice { get; set; }
        public Coluse colUse { get; set; }
        public Colipadress colIPAdress { get; set; }
        public Colname colName { get; set; }
        /// <summary>
        /// CreateFilterForm is the only ClassWord property whose name starts with an upper-case
        /// letter, so any case-sensitive mapping by name sees it with that casing.
        /// </summary>
        public Createfilterform CreateFilterForm { get; set; }
        public Lcifiltername lcifiltername { get; set; }
        public Lcgcaroption lcgcaroption { get; set; }
        public Sbclose sbClose { get; set; }
        public Sbadd sbAdd { get; set; }
        public Lcimake lcimake { get; set; }
        public Lblmodel lblmodel { get; set; }
        public Cemanual ceManual { get; set; }
        public Lcicategory lcicategory { get; set; }
        public Lcifirst lcifirst { get; set; }
        public Lcimealage lcimealage { get; set; }
        public Lcifuel lcifuel { get; set; }
        public Lciprice lciprice { get; set; }
        public Cemetallic ceMetallic { get; set; }
        public Status status { get; set; }
        public Category category { get; set; }

    }

    /// <summary>
    /// Although this class and all those after it have identical members, each is a distinct type.
    /// A method written for one cannot accept another unless it works through reflection or
    /// dynamic.
    /// </summary>
    public class Lblheadertxt
    {
        /// <summary>
        /// DE and EN are independent: either can be null while the other is set, and nothing here
        /// falls back from one to the other.
        /// </summary>
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciusername
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcipassword
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lblreqlogin
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Ceremember
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lbllogtext
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Sblogin
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Colactive
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Colfilterorder
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Colfilterdescription
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Nbcreate
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Nbactivate
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Nbdeactivate
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Nbchange
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Nbdelete
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Nbdeleteall
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    /// <summary>
    /// Lcgdetails is a separate type from Dpdetail further down, and each backs its own ClassWord
    /// property, lcgdetails and dpdetail.
    /// </summary>
    public class Lcgdetails
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcistatus
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcitransmission
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciperformance
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcicolor
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciair
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciemissionclass
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciemissionsticker
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcigeneral
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcidoors
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciseats
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcicubic
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcipreviousowner
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciinteriorcolor
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciinteriormaterial
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcidamaged
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciads
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcivendor
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciexchange
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciequipments
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lciregulate
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    /// <summary>
    /// Gbdesc, Gbseller and Gbdatasource back the ClassWord properties gbdesc, gbseller and
    /// gbdatasource, whose names are the class names in lower case.
    /// </summary>
    public class Gbdesc
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Gbseller
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Gbdatasource
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Nvdeletepark
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Dpdetail
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcgoverview
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcgpicture
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcgmap
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcgvehicledata
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcgequipment
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Lcgvehicledesc
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    /// <summary>
    /// The row classes map to camel-case ClassWord properties, for example Rowfirstregistration to
    /// rowFirstRegistration. Renaming a property changes the name a name-based reader must use,
    /// even though the type stays the same.
    /// </summary>
    public class Rowcategory
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowcolors
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowcubiccapacity
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowemissionclass
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowemissionssticker
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowfirstregistration
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowfueltype
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowinteriorcolor
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }

    public class Rowinteriormaterial
    {
        public string DE { get; set; }
        public string EN { get; set; }
    }
}
