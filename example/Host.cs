// The start: one short console program that does the host's part and no more. It composes the application
// assembly with MEF, hands the type mapping and the data service factory to the runtime stand-in, starts the
// application, then serves requests from standard input, one a line: the request's name and its fields,
// separated by tabs. The host's application model and logic dispatcher are not rebuilt, so it hands none.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;

public sealed class Host
{
    public Host()
    {
        var container = new CompositionContainer(new AssemblyCatalog(typeof(LightSwitchApplication.Application).Assembly));
        ApplicationFactory = container.GetExportedValue<IServerApplicationFactory>();
        ModuleFactory = container.GetExports<IModuleFactory, IDictionary<string, object>>()
            .Single(e => "LightSwitchServiceApplication".Equals(e.Metadata["Name"])).Value;
        Runtime.TypeMappingProvider = container.GetExportedValue<ITypeMappingProvider>();
        Runtime.DataServiceFactory = container.GetExportedValue<IDataServiceFactory>();
    }

    public IServerApplicationFactory ApplicationFactory { get; }

    public IModuleFactory ModuleFactory { get; }

    /// <summary>A request's data service, in a new context, reached as the host's request handler would.</summary>
    public DropdownlistData OpenDataService()
        => (DropdownlistData)new LightSwitchApplication.Implementation.DropdownlistDataDataService().GetDataService(ApplicationFactory.CreateContext());

    public static void Main()
    {
        var host = new Host();
        IServerApplication application = host.ApplicationFactory.CreateApplication(null, null);
        Console.WriteLine("GetModule returns the application: " + (host.ModuleFactory.GetModule(null) == application));
        for (string line; (line = Console.ReadLine()) != null;)
        {
            try
            {
                host.Serve(line.Split('\t'));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }

    private void Serve(string[] request)
    {
        string Field(int i) => i < request.Length ? request[i] : null;
        DropdownlistData data = OpenDataService();
        switch (request[0])
        {
            case "FormatTabs":
                foreach (FormatTab listed in data.FormatTabs)
                {
                    Print(listed);
                }
                break;
            case "add":
            case "set":
                // A set finds its row by text, so giving the row that text again changes nothing.
                FormatTab row = request[0] == "add" ? data.FormatTabs.AddNew() : data.FormatTabs_Single(Field(1));
                row.FormatText = Field(1);
                row.FormatCSS = Field(2);
                row.FormatClass = Field(3);
                data.SaveChanges();
                Print(row);
                break;
            case "FormatTabs_Single":
                Print(data.FormatTabs_Single(Field(1)));
                break;
            case "FormatTabs_SingleOrDefault":
                Print(data.FormatTabs_SingleOrDefault(Field(1)));
                break;
            default:
                Console.WriteLine("Unknown request: " + request[0]);
                break;
        }
    }

    private static void Print(FormatTab row)
        => Console.WriteLine(row == null ? "(no row)" : string.Join("\t", row.FormatText, row.FormatCSS, row.FormatClass));
}
