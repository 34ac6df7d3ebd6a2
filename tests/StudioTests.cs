/*
 * Checks by reflection, since COM cannot run here, that both builds of the studio class keep their
 * COM wiring: interface methods and the class methods that implement them carry matching dispatch
 * IDs, no two declared members share one, the CSStudio6 coclass interface points back at the
 * class, and the old build's event provider asks for its event source. DispId is shared by all
 * three tests, and a method lacking the attribute makes it throw, which fails the test.
 */
extern alias NewStudio;
extern alias OldStudio;

using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

// COM cannot run here, so the studio classes are checked by reflection, as the runtime and the
// compiler join them.
public class StudioTests
{
    [Theory]
    [InlineData(typeof(OldStudio::CSStudio6Lib.CSStudio6Class))]
    [InlineData(typeof(NewStudio::CSStudio6Lib.CSStudio6Class))]
    public void StudioClassCarriesTheDispIdsOfItsContractAndIsTheCoClassOfCSStudio6(Type studioClass)
    {
        // The GetInterfaceMap arrays run in parallel: entry i of TargetMethods implements entry i
        // of InterfaceMethods.
        var contract = studioClass.GetInterface("ICSStudio6");
        var map = studioClass.GetInterfaceMap(contract);
        Assert.NotEmpty(map.InterfaceMethods);
        for (int i = 0; i < map.InterfaceMethods.Length; i++)
            Assert.True(DispId(map.InterfaceMethods[i]) == DispId(map.TargetMethods[i]), map.TargetMethods[i].Name);

        var coClassInterface = studioClass.GetInterface("CSStudio6");
        Assert.True(coClassInterface.IsImport);
        Assert.Equal(studioClass, coClassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(contract.GUID, coClassInterface.GUID);
    }

    [Theory]
    [InlineData(typeof(OldStudio::CSStudio6Lib.CSStudio6Class))]
    [InlineData(typeof(NewStudio::CSStudio6Lib.CSStudio6Class))]
    public void NoTwoMembersOfAStudioClassShareADispId(Type studioClass)
    {
        // Property accessors are methods too, so their IDs count alongside ordinary methods.
        var ids = studioClass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Select(DispId).ToList();
        Assert.Equal(ids.Count, ids.Distinct().Count());
    }

    [Fact]
    public void EventProviderAsksForTheEventSourceAndReleasesNothingBeforeInit()
    {
        var studioClass = typeof(OldStudio::CSStudio6Lib.CSStudio6Class);
        var join = typeof(OldStudio::CSStudio6Lib._ICSStudio6Events_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        // The attribute value is a list of type names separated by NUL characters, and only the
        // first is checked.
        var source = studioClass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0')[0];
        Assert.Equal(join.SourceInterface, studioClass.Assembly.GetType(source));

        var container = new Container();
        var provider = (IDisposable)Activator.CreateInstance(join.EventProvider, container);
        // Dispose runs before Init, while the provider has no connection point, and must not
        // throw.
        provider.Dispose();
        join.EventProvider.GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(provider, null);
        Assert.Equal(join.SourceInterface.GUID, container.Asked);
    }

    static int DispId(MethodInfo method) => method.GetCustomAttribute<DispIdAttribute>().Value;

    class Container : IConnectionPointContainer
    {
        public Guid Asked;

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // Records the requested IID for the final assertion.
            Asked = riid;
            ppCP = null;
        }
    }
}
