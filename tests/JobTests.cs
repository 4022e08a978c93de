/*
 * Tests drive the application through one shared static Host: application start and per-request
 * contexts, then the FormatTabs set of the data service. The tests cover listing, adding, editing,
 * single-row lookup and the rules on the FormatText key. Rows become visible to a newly opened
 * service only after SaveChanges, so each test writes in one service and reads back through
 * another. A last test checks that the type mapping and the data service factory return null for
 * types that are not theirs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Server;
using Xunit;

// Each job through the application as the start joins it: MEF composition, then a new context a request.
// The store lives as long as the process, so every test uses texts of its own.
public class JobTests
{
    private static readonly Host Host = new Host();

    /// <summary>
    /// Creates the row through AddNew and fills all three columns, with placeholder CSS and class
    /// unless given. Nothing is stored until the caller runs SaveChanges on the same service.
    /// </summary>
    private static FormatTab Add(DropdownlistData data, string text, string css = "css", string cssClass = "class")
    {
        FormatTab row = data.FormatTabs.AddNew();
        row.FormatText = text;
        row.FormatCSS = css;
        row.FormatClass = cssClass;
        return row;
    }

    [Fact]
    public void StartGivesGetModuleTheApplicationAndEachRequestANewContext()
    {
        IServerApplication application = Host.ApplicationFactory.CreateApplication(null, null);
        // GetModule must hand back the very application that CreateApplication built.
        Assert.Same(application, Host.ModuleFactory.GetModule(null));
        // Each request gets its own context, and each context gets its own DataWorkspace, so
        // changes never leak between requests.
        IServerApplicationContext first = Host.ApplicationFactory.CreateContext(), second = Host.ApplicationFactory.CreateContext();
        Assert.NotSame(first, second);
        Assert.NotSame(first.DataWorkspace, second.DataWorkspace);
    }

    [Fact]
    public void FormatTabsListsTheSavedRowsAndNotAnUnsavedOne()
    {
        DropdownlistData data = Host.OpenDataService();
        Add(data, "list-1");
        Add(data, "list-2");
        data.SaveChanges();
        DropdownlistData other = Host.OpenDataService();
        // The row "list-3" is pending in this service but never saved, so enumerating the set must
        // leave it out.
        Add(other, "list-3");
        List<string> texts = other.FormatTabs.Select(row => row.FormatText).ToList();
        Assert.Contains("list-1", texts);
        Assert.Contains("list-2", texts);
        Assert.DoesNotContain("list-3", texts);
    }

    [Fact]
    public void AddAndSaveIsSeenFromANewContext()
    {
        DropdownlistData data = Host.OpenDataService();
        Add(data, "add", "color:red", "red");
        data.SaveChanges();
        FormatTab row = Host.OpenDataService().FormatTabs.Single(r => r.FormatText == "add");
        Assert.Equal(("color:red", "red"), (row.FormatCSS, row.FormatClass));
    }

    [Fact]
    public void SetAndSaveRaisesPropertyChangedAndIsSeenFromANewContext()
    {
        DropdownlistData data = Host.OpenDataService();
        Add(data, "set");
        data.SaveChanges();
        DropdownlistData other = Host.OpenDataService();
        FormatTab row = other.FormatTabs_Single("set");
        var changed = new List<string>();
        row.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        row.FormatCSS = "color:blue";
        row.FormatClass = "blue";
        other.SaveChanges();
        Assert.Equal(new[] { "FormatCSS", "FormatClass" }, changed);
        FormatTab read = Host.OpenDataService().FormatTabs_Single("set");
        Assert.Equal(("color:blue", "blue"), (read.FormatCSS, read.FormatClass));
    }

    [Fact]
    public void SingleFailsAndSingleOrDefaultGivesNullForATextThatIsNotThere()
    {
        DropdownlistData data = Host.OpenDataService();
        Add(data, "single", "color:green", "green");
        data.SaveChanges();
        DropdownlistData other = Host.OpenDataService();
        Assert.Equal("green", other.FormatTabs_Single("single").FormatClass);
        // Within one service both lookups must resolve to the same row instance, not two copies.
        Assert.Same(other.FormatTabs_Single("single"), other.FormatTabs_SingleOrDefault("single"));
        // The error message must name the missing key in quotes.
        Assert.Contains("'missing'", Assert.Throws<InvalidOperationException>(() => other.FormatTabs_Single("missing")).Message);
        Assert.Null(other.FormatTabs_SingleOrDefault("missing"));
    }

    [Fact]
    public void ASecondRowWithTheSameTextIsRefusedAndNothingOfThatSaveIsStored()
    {
        DropdownlistData data = Host.OpenDataService();
        Add(data, "twice", "first");
        data.SaveChanges();
        DropdownlistData other = Host.OpenDataService();
        // A valid row goes into the same save, which shows that a failing save discards the whole
        // batch.
        Add(other, "twice-other");
        // The constructor alone is expected to attach the row to the set, because the save that
        // follows fails on the duplicate key.
        new FormatTab(other.FormatTabs) { FormatText = "twice", FormatCSS = "second" };
        Assert.Throws<InvalidOperationException>(() => other.SaveChanges());
        DropdownlistData read = Host.OpenDataService();
        // The stored row keeps its CSS "first", and "twice-other" was never written.
        Assert.Equal("first", read.FormatTabs_Single("twice").FormatCSS);
        Assert.Null(read.FormatTabs_SingleOrDefault("twice-other"));
    }

    [Fact]
    public void TheKeyIsFreeUntilSavedThenRefusesAChangeAndANullIsRefused()
    {
        DropdownlistData data = Host.OpenDataService();
        FormatTab row = Add(data, "key-draft");
        // Before the first save the key can still be renamed.
        row.FormatText = "key";
        data.SaveChanges();
        var changed = new List<string>();
        row.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        // Assigning the same key again must raise no PropertyChanged and must not throw.
        row.FormatText = "key";
        Assert.Empty(changed);
        // Once the row is saved, any different key value is refused at once.
        Assert.Throws<InvalidOperationException>(() => row.FormatText = "key-renamed");
        DropdownlistData other = Host.OpenDataService();
        Add(other, null);
        // A null key passes AddNew but fails at SaveChanges.
        Assert.Throws<InvalidOperationException>(() => other.SaveChanges());
        // The draft key was replaced before the save, so only "key" was stored.
        Assert.Null(Host.OpenDataService().FormatTabs_SingleOrDefault("key-draft"));
    }

    [Fact]
    public void TheTypeMappingAndTheDataServiceFactoryLeaveOtherTypesToOthers()
    {
        // Both lookups return null for a type outside this application, so other providers can
        // take it.
        Assert.Null(Runtime.TypeMappingProvider.GetImplementationType(typeof(string)));
        Assert.Null(Runtime.DataServiceFactory.CreateDataService(typeof(string)));
        Assert.Null(Runtime.DataServiceFactory.CreateDataServiceImplementation("not a data service"));
    }
}
