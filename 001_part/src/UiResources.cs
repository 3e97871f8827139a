using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel.Design;
using System.Xml.XPath;

[DebuggerNonUserCode()]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class UiResources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;
    internal UiResources()
    {
    }
    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            ResourceManager temp = new ResourceManager("IBISutility.Resources", typeof(UiResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }
    /// <summary>
    ///  Overrides the current thread's CurrentUICulture property for all resource lookups that use this strongly typed resource class.
    /// </summary>
    /// <remarks></remarks>
    internal static void SetCulture(CultureInfo value)
    {
        resourceCulture = value;
    }
    internal static string LocalizedText001()
    {
        return GetResourceManager().GetString(StringTable.aup(829661351), resourceCulture);
    }
    internal static string LocalizedText002()
    {
        return GetResourceManager().GetString(StringTable.aup(829661313), resourceCulture);
    }
    internal static string LocalizedText003()
    {
        return GetResourceManager().GetString(StringTable.aup(829661339), resourceCulture);
    }
    internal static string LocalizedText004()
    {
        return GetResourceManager().GetString(StringTable.aup(829661429), resourceCulture);
    }
    internal static string LocalizedText005()
    {
        return GetResourceManager().GetString(StringTable.aup(829661381), resourceCulture);
    }
    internal static string LocalizedText006()
    {
        return GetResourceManager().GetString(StringTable.aup(829661396), resourceCulture);
    }
    internal static string LocalizedText007()
    {
        return GetResourceManager().GetString(StringTable.aup(829661220), resourceCulture);
    }
    internal static string LocalizedText008()
    {
        return GetResourceManager().GetString(StringTable.aup(829661239), resourceCulture);
    }
    internal static string LocalizedText009()
    {
        return GetResourceManager().GetString(StringTable.aup(829661198), resourceCulture);
    }
    internal static string LocalizedText010()
    {
        return GetResourceManager().GetString(StringTable.aup(829661280), resourceCulture);
    }
    internal static string LocalizedText011()
    {
        return GetResourceManager().GetString(StringTable.aup(829661306), resourceCulture);
    }
    internal static string LocalizedText012()
    {
        return GetResourceManager().GetString(StringTable.aup(829661258), resourceCulture);
    }
    internal static string LocalizedText013()
    {
        return GetResourceManager().GetString(StringTable.aup(829661278), resourceCulture);
    }
    internal static string LocalizedText014()
    {
        return GetResourceManager().GetString(StringTable.aup(829661610), resourceCulture);
    }
    internal static string LocalizedText015()
    {
        return GetResourceManager().GetString(StringTable.aup(829661625), resourceCulture);
    }
    internal static string LocalizedText016()
    {
        return GetResourceManager().GetString(StringTable.aup(829661584), resourceCulture);
    }
    internal static string LocalizedText017()
    {
        return GetResourceManager().GetString(StringTable.aup(829661666), resourceCulture);
    }
    internal static string LocalizedText018()
    {
        return GetResourceManager().GetString(StringTable.aup(829661680), resourceCulture);
    }
    internal static string LocalizedText019()
    {
        return GetResourceManager().GetString(StringTable.aup(829661639), resourceCulture);
    }
    internal static string LocalizedText020()
    {
        return GetResourceManager().GetString(StringTable.aup(829661653), resourceCulture);
    }
    internal static string LocalizedText021()
    {
        return GetResourceManager().GetString(StringTable.aup(829661476), resourceCulture);
    }
    internal static string LocalizedText022()
    {
        return GetResourceManager().GetString(StringTable.aup(829661489), resourceCulture);
    }
    internal static string LocalizedText023()
    {
        return GetResourceManager().GetString(StringTable.aup(829661442), resourceCulture);
    }
    internal static string LocalizedText024()
    {
        return GetResourceManager().GetString(StringTable.aup(829661461), resourceCulture);
    }
    internal static string LocalizedText025()
    {
        return GetResourceManager().GetString(StringTable.aup(829661549), resourceCulture);
    }
    internal static string LocalizedText026()
    {
        return GetResourceManager().GetString(StringTable.aup(829661504), resourceCulture);
    }
    internal static string LocalizedText027()
    {
        return GetResourceManager().GetString(StringTable.aup(829661525), resourceCulture);
    }
    internal static string LocalizedText028()
    {
        return GetResourceManager().GetString(StringTable.aup(829662890), resourceCulture);
    }
    internal static string LocalizedText029()
    {
        return GetResourceManager().GetString(StringTable.aup(829662911), resourceCulture);
    }
    internal static string LocalizedText030()
    {
        return GetResourceManager().GetString(StringTable.aup(829662866), resourceCulture);
    }
    internal static string LocalizedText031()
    {
        return GetResourceManager().GetString(StringTable.aup(829662949), resourceCulture);
    }
    internal static string LocalizedText032()
    {
        return GetResourceManager().GetString(StringTable.aup(829662968), resourceCulture);
    }
    internal static string LocalizedText033()
    {
        return GetResourceManager().GetString(StringTable.aup(829662920), resourceCulture);
    }
    internal static string LocalizedText034()
    {
        return GetResourceManager().GetString(StringTable.aup(829662938), resourceCulture);
    }
    internal static string LocalizedText035()
    {
        return GetResourceManager().GetString(StringTable.aup(829662764), resourceCulture);
    }
    internal static string LocalizedText036()
    {
        return GetResourceManager().GetString(StringTable.aup(829662724), resourceCulture);
    }
    internal static string LocalizedText037()
    {
        return GetResourceManager().GetString(StringTable.aup(829662748), resourceCulture);
    }
    internal static string LocalizedText038()
    {
        return GetResourceManager().GetString(StringTable.aup(829662836), resourceCulture);
    }
    internal static string LocalizedText039()
    {
        return GetResourceManager().GetString(StringTable.aup(829662796), resourceCulture);
    }
    internal static string LocalizedText040()
    {
        return GetResourceManager().GetString(StringTable.aup(829663140), resourceCulture);
    }
    internal static string LocalizedText041()
    {
        return GetResourceManager().GetString(StringTable.aup(829663162), resourceCulture);
    }
    internal static string LocalizedText042()
    {
        return GetResourceManager().GetString(StringTable.aup(829663120), resourceCulture);
    }
    internal static string LocalizedText043()
    {
        return GetResourceManager().GetString(StringTable.aup(829663206), resourceCulture);
    }
    internal static string LocalizedText044()
    {
        return GetResourceManager().GetString(StringTable.aup(829663228), resourceCulture);
    }
    internal static string LocalizedText045()
    {
        return GetResourceManager().GetString(StringTable.aup(829663186), resourceCulture);
    }
    internal static string LocalizedText046()
    {
        return GetResourceManager().GetString(StringTable.aup(829663017), resourceCulture);
    }
    internal static string LocalizedText047()
    {
        return GetResourceManager().GetString(StringTable.aup(829662976), resourceCulture);
    }
    internal static string LocalizedText048()
    {
        return GetResourceManager().GetString(StringTable.aup(829662990), resourceCulture);
    }
    internal static string LocalizedText049()
    {
        return GetResourceManager().GetString(StringTable.aup(829663072), resourceCulture);
    }
    internal static string LocalizedText050()
    {
        return GetResourceManager().GetString(StringTable.aup(829663090), resourceCulture);
    }
    internal static string LocalizedText051()
    {
        return GetResourceManager().GetString(StringTable.aup(829663059), resourceCulture);
    }
    internal static string LocalizedText052()
    {
        return GetResourceManager().GetString(StringTable.aup(829662391), resourceCulture);
    }
    internal static string LocalizedText053()
    {
        return GetResourceManager().GetString(StringTable.aup(829662363), resourceCulture);
    }
    internal static string LocalizedText054()
    {
        return GetResourceManager().GetString(StringTable.aup(829662458), resourceCulture);
    }
    internal static string LocalizedText055()
    {
        return GetResourceManager().GetString(StringTable.aup(829662410), resourceCulture);
    }
    internal static string LocalizedText056()
    {
        return GetResourceManager().GetString(StringTable.aup(829662427), resourceCulture);
    }
    internal static string LocalizedText057()
    {
        return GetResourceManager().GetString(StringTable.aup(829662254), resourceCulture);
    }
    internal static string LocalizedText058()
    {
        return GetResourceManager().GetString(StringTable.aup(829662214), resourceCulture);
    }
    internal static string LocalizedText059()
    {
        return GetResourceManager().GetString(StringTable.aup(829662237), resourceCulture);
    }
    internal static string LocalizedText060()
    {
        return GetResourceManager().GetString(StringTable.aup(829662278), resourceCulture);
    }
    internal static string LocalizedText061()
    {
        return GetResourceManager().GetString(StringTable.aup(829662626), resourceCulture);
    }
    internal static string LocalizedText062()
    {
        return GetResourceManager().GetString(StringTable.aup(829662649), resourceCulture);
    }
    internal static string LocalizedText063()
    {
        return GetResourceManager().GetString(StringTable.aup(829662619), resourceCulture);
    }
    internal static string LocalizedText064()
    {
        return GetResourceManager().GetString(StringTable.aup(829662699), resourceCulture);
    }
    internal static string LocalizedText065()
    {
        return GetResourceManager().GetString(StringTable.aup(829662718), resourceCulture);
    }
    internal static string LocalizedText066()
    {
        return GetResourceManager().GetString(StringTable.aup(829662673), resourceCulture);
    }
    internal static string LocalizedText067()
    {
        return GetResourceManager().GetString(StringTable.aup(829662509), resourceCulture);
    }
    internal static string LocalizedText068()
    {
        return GetResourceManager().GetString(StringTable.aup(829662467), resourceCulture);
    }
    internal static string LocalizedText069()
    {
        return GetResourceManager().GetString(StringTable.aup(829662482), resourceCulture);
    }
    internal static string LocalizedText070()
    {
        return GetResourceManager().GetString(StringTable.aup(829662568), resourceCulture);
    }
    internal static string LocalizedText071()
    {
        return GetResourceManager().GetString(StringTable.aup(829662590), resourceCulture);
    }
    internal static string LocalizedText072()
    {
        return GetResourceManager().GetString(StringTable.aup(829662542), resourceCulture);
    }
    internal static string LocalizedText073()
    {
        return GetResourceManager().GetString(StringTable.aup(829663914), resourceCulture);
    }
    internal static string LocalizedText074()
    {
        return GetResourceManager().GetString(StringTable.aup(829663876), resourceCulture);
    }
    internal static string LocalizedText075()
    {
        return GetResourceManager().GetString(StringTable.aup(829663899), resourceCulture);
    }
    internal static string LocalizedText076()
    {
        return GetResourceManager().GetString(StringTable.aup(829663986), resourceCulture);
    }
    internal static string LocalizedText077()
    {
        return GetResourceManager().GetString(StringTable.aup(829663951), resourceCulture);
    }
    internal static string LocalizedText078()
    {
        return GetResourceManager().GetString(StringTable.aup(829663788), resourceCulture);
    }
    internal static string LocalizedText079()
    {
        return GetResourceManager().GetString(StringTable.aup(829663744), resourceCulture);
    }
    internal static string LocalizedText080()
    {
        return GetResourceManager().GetString(StringTable.aup(829663761), resourceCulture);
    }
    internal static string LocalizedText081()
    {
        return GetResourceManager().GetString(StringTable.aup(829663844), resourceCulture);
    }
    internal static string LocalizedText082()
    {
        return GetResourceManager().GetString(StringTable.aup(829663862), resourceCulture);
    }
    internal static string LocalizedText083()
    {
        return GetResourceManager().GetString(StringTable.aup(829663817), resourceCulture);
    }
    internal static string LocalizedText084()
    {
        return GetResourceManager().GetString(StringTable.aup(829664161), resourceCulture);
    }
    internal static string LocalizedText085()
    {
        return GetResourceManager().GetString(StringTable.aup(829664187), resourceCulture);
    }
    internal static string LocalizedText086()
    {
        return GetResourceManager().GetString(StringTable.aup(829664140), resourceCulture);
    }
    internal static string LocalizedText087()
    {
        return GetResourceManager().GetString(StringTable.aup(829664157), resourceCulture);
    }
    internal static string LocalizedText088()
    {
        return GetResourceManager().GetString(StringTable.aup(829664253), resourceCulture);
    }
    internal static string LocalizedText089()
    {
        return GetResourceManager().GetString(StringTable.aup(829664214), resourceCulture);
    }
    internal static string LocalizedText090()
    {
        return GetResourceManager().GetString(StringTable.aup(829664049), resourceCulture);
    }
    internal static string LocalizedText091()
    {
        return GetResourceManager().GetString(StringTable.aup(829664005), resourceCulture);
    }
    internal static string LocalizedText092()
    {
        return GetResourceManager().GetString(StringTable.aup(829664024), resourceCulture);
    }
    internal static string LocalizedText093()
    {
        return GetResourceManager().GetString(StringTable.aup(829664111), resourceCulture);
    }
    internal static string LocalizedText094()
    {
        return GetResourceManager().GetString(StringTable.aup(829664069), resourceCulture);
    }
    internal static string LocalizedText095()
    {
        return GetResourceManager().GetString(StringTable.aup(829664095), resourceCulture);
    }
    internal static string LocalizedText096()
    {
        return GetResourceManager().GetString(StringTable.aup(829663416), resourceCulture);
    }
    internal static string LocalizedText097()
    {
        return GetResourceManager().GetString(StringTable.aup(829663375), resourceCulture);
    }
    internal static string LocalizedText098()
    {
        return GetResourceManager().GetString(StringTable.aup(829663389), resourceCulture);
    }
    internal static string LocalizedText099()
    {
        return GetResourceManager().GetString(StringTable.aup(829663481), resourceCulture);
    }
    internal static string LocalizedText100()
    {
        return GetResourceManager().GetString(StringTable.aup(829663438), resourceCulture);
    }
    internal static string LocalizedText101()
    {
        return GetResourceManager().GetString(StringTable.aup(829663267), resourceCulture);
    }
    internal static string LocalizedText102()
    {
        return GetResourceManager().GetString(StringTable.aup(829663283), resourceCulture);
    }
    internal static string LocalizedText103()
    {
        return GetResourceManager().GetString(StringTable.aup(829663238), resourceCulture);
    }
    internal static string LocalizedText104()
    {
        return GetResourceManager().GetString(StringTable.aup(829663258), resourceCulture);
    }
    internal static string LocalizedText105()
    {
        return GetResourceManager().GetString(StringTable.aup(829663339), resourceCulture);
    }
    internal static string LocalizedText106()
    {
        return GetResourceManager().GetString(StringTable.aup(829663301), resourceCulture);
    }
    internal static string LocalizedText107()
    {
        return GetResourceManager().GetString(StringTable.aup(829663318), resourceCulture);
    }
    internal static string LocalizedText108()
    {
        return GetResourceManager().GetString(StringTable.aup(829663655), resourceCulture);
    }
    internal static string LocalizedText109()
    {
        return GetResourceManager().GetString(StringTable.aup(829663677), resourceCulture);
    }
    internal static string LocalizedText110()
    {
        return GetResourceManager().GetString(StringTable.aup(829663635), resourceCulture);
    }
    internal static string LocalizedText111()
    {
        return GetResourceManager().GetString(StringTable.aup(829663721), resourceCulture);
    }
    internal static string LocalizedText112()
    {
        return GetResourceManager().GetString(StringTable.aup(829663740), resourceCulture);
    }
    internal static string LocalizedText113()
    {
        return GetResourceManager().GetString(StringTable.aup(829663698), resourceCulture);
    }
    internal static string LocalizedText114()
    {
        return GetResourceManager().GetString(StringTable.aup(829663529), resourceCulture);
    }
    internal static string LocalizedText115()
    {
        return GetResourceManager().GetString(StringTable.aup(829663491), resourceCulture);
    }
    internal static string LocalizedText116()
    {
        return GetResourceManager().GetString(StringTable.aup(829663518), resourceCulture);
    }
    internal static string LocalizedText117()
    {
        return GetResourceManager().GetString(StringTable.aup(829663601), resourceCulture);
    }
    internal static string LocalizedText118()
    {
        return GetResourceManager().GetString(StringTable.aup(829663556), resourceCulture);
    }
    internal static string LocalizedText119()
    {
        return GetResourceManager().GetString(StringTable.aup(829663575), resourceCulture);
    }
    internal static string LocalizedText120()
    {
        return GetResourceManager().GetString(StringTable.aup(829664951), resourceCulture);
    }
    internal static string LocalizedText121()
    {
        return GetResourceManager().GetString(StringTable.aup(829664914), resourceCulture);
    }
    internal static string LocalizedText122()
    {
        return GetResourceManager().GetString(StringTable.aup(829665015), resourceCulture);
    }
    internal static string LocalizedText123()
    {
        return GetResourceManager().GetString(StringTable.aup(829664980), resourceCulture);
    }
    internal static string LocalizedText124()
    {
        return GetResourceManager().GetString(StringTable.aup(829664819), resourceCulture);
    }
    internal static string LocalizedText125()
    {
        return GetResourceManager().GetString(StringTable.aup(829664785), resourceCulture);
    }
    internal static string LocalizedText126()
    {
        return GetResourceManager().GetString(StringTable.aup(829664870), resourceCulture);
    }
    internal static string LocalizedText127()
    {
        return GetResourceManager().GetString(StringTable.aup(829664893), resourceCulture);
    }
    internal static string LocalizedText128()
    {
        return GetResourceManager().GetString(StringTable.aup(829664851), resourceCulture);
    }
    internal static string LocalizedText129()
    {
        return GetResourceManager().GetString(StringTable.aup(829665200), resourceCulture);
    }
    internal static string LocalizedText130()
    {
        return GetResourceManager().GetString(StringTable.aup(829665160), resourceCulture);
    }
    internal static string LocalizedText131()
    {
        return GetResourceManager().GetString(StringTable.aup(829665260), resourceCulture);
    }
    internal static string LocalizedText132()
    {
        return GetResourceManager().GetString(StringTable.aup(829665230), resourceCulture);
    }
    internal static string LocalizedText133()
    {
        return GetResourceManager().GetString(StringTable.aup(829665063), resourceCulture);
    }
    internal static string LocalizedText134()
    {
        return GetResourceManager().GetString(StringTable.aup(829665027), resourceCulture);
    }
    internal static string LocalizedText135()
    {
        return GetResourceManager().GetString(StringTable.aup(829665051), resourceCulture);
    }
    internal static string LocalizedText136()
    {
        return GetResourceManager().GetString(StringTable.aup(829665148), resourceCulture);
    }
    internal static string LocalizedText137()
    {
        return GetResourceManager().GetString(StringTable.aup(829665117), resourceCulture);
    }
    internal static string LocalizedText138()
    {
        return GetResourceManager().GetString(StringTable.aup(829664439), resourceCulture);
    }
    internal static string LocalizedText139()
    {
        return GetResourceManager().GetString(StringTable.aup(829664401), resourceCulture);
    }
    internal static string LocalizedText140()
    {
        return GetResourceManager().GetString(StringTable.aup(829664487), resourceCulture);
    }
    internal static string LocalizedText141()
    {
        return GetResourceManager().GetString(StringTable.aup(829664453), resourceCulture);
    }
    internal static string LocalizedText142()
    {
        return GetResourceManager().GetString(StringTable.aup(829664473), resourceCulture);
    }
    internal static string LocalizedText143()
    {
        return GetResourceManager().GetString(StringTable.aup(829664310), resourceCulture);
    }
    internal static string LocalizedText144()
    {
        return GetResourceManager().GetString(StringTable.aup(829664276), resourceCulture);
    }
    internal static string LocalizedText145()
    {
        return GetResourceManager().GetString(StringTable.aup(829664369), resourceCulture);
    }
    internal static string LocalizedText146()
    {
        return GetResourceManager().GetString(StringTable.aup(829664328), resourceCulture);
    }
    internal static string LocalizedText147()
    {
        return GetResourceManager().GetString(StringTable.aup(829664674), resourceCulture);
    }
    internal static string LocalizedText148()
    {
        return GetResourceManager().GetString(StringTable.aup(829664696), resourceCulture);
    }
    internal static string LocalizedText149()
    {
        return GetResourceManager().GetString(StringTable.aup(829664653), resourceCulture);
    }
    internal static string LocalizedText150()
    {
        return GetResourceManager().GetString(StringTable.aup(829664737), resourceCulture);
    }
    internal static string LocalizedText151()
    {
        return GetResourceManager().GetString(StringTable.aup(829664763), resourceCulture);
    }
    internal static string LocalizedText152()
    {
        return GetResourceManager().GetString(StringTable.aup(829664730), resourceCulture);
    }
    internal static string LocalizedText153()
    {
        return GetResourceManager().GetString(StringTable.aup(829664568), resourceCulture);
    }
    internal static string LocalizedText154()
    {
        return GetResourceManager().GetString(StringTable.aup(829664536), resourceCulture);
    }
    internal static string LocalizedText155()
    {
        return GetResourceManager().GetString(StringTable.aup(829664632), resourceCulture);
    }
    internal static string LocalizedText156()
    {
        return GetResourceManager().GetString(StringTable.aup(829664601), resourceCulture);
    }
    internal static string LocalizedText157()
    {
        return GetResourceManager().GetString(StringTable.aup(829665966), resourceCulture);
    }
    internal static string LocalizedText158()
    {
        return GetResourceManager().GetString(StringTable.aup(829665927), resourceCulture);
    }
    internal static string LocalizedText159()
    {
        return GetResourceManager().GetString(StringTable.aup(829666016), resourceCulture);
    }
    internal static string LocalizedText160()
    {
        return GetResourceManager().GetString(StringTable.aup(829666041), resourceCulture);
    }
    internal static string LocalizedText161()
    {
        return GetResourceManager().GetString(StringTable.aup(829666012), resourceCulture);
    }
    internal static string LocalizedText162()
    {
        return GetResourceManager().GetString(StringTable.aup(829665853), resourceCulture);
    }
    internal static string LocalizedText163()
    {
        return GetResourceManager().GetString(StringTable.aup(829665888), resourceCulture);
    }
    internal static string LocalizedText164()
    {
        return GetResourceManager().GetString(StringTable.aup(829665919), resourceCulture);
    }
    internal static string LocalizedText165()
    {
        return GetResourceManager().GetString(StringTable.aup(829666208), resourceCulture);
    }
    internal static string LocalizedText166()
    {
        return GetResourceManager().GetString(StringTable.aup(829666179), resourceCulture);
    }
    internal static string LocalizedText167()
    {
        return GetResourceManager().GetString(StringTable.aup(829666204), resourceCulture);
    }
    internal static string LocalizedText168()
    {
        return GetResourceManager().GetString(StringTable.aup(829666298), resourceCulture);
    }
    internal static string LocalizedText169()
    {
        return GetResourceManager().GetString(StringTable.aup(829666256), resourceCulture);
    }
    internal static string LocalizedText170()
    {
        return GetResourceManager().GetString(StringTable.aup(829666085), resourceCulture);
    }
    internal static string LocalizedText171()
    {
        return GetResourceManager().GetString(StringTable.aup(829666102), resourceCulture);
    }
    internal static string LocalizedText172()
    {
        return GetResourceManager().GetString(StringTable.aup(829666061), resourceCulture);
    }
    internal static string LocalizedText173()
    {
        return GetResourceManager().GetString(StringTable.aup(829666145), resourceCulture);
    }
    internal static string LocalizedText174()
    {
        return GetResourceManager().GetString(StringTable.aup(829666160), resourceCulture);
    }
    internal static string LocalizedText175()
    {
        return GetResourceManager().GetString(StringTable.aup(829666175), resourceCulture);
    }
}
