// The `panes` verb: what the plug-in's configuration panes add for one I/O name control of a UDR
// class, each command as the shell shows it after asking its can-execute.
using System;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Controls.Design;
using NationalInstruments.Controls.SourceModel;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;

internal static partial class Program
{
    /// <summary>
    /// Makes a VI in the project with one I/O name control of the class given, asks every exported
    /// pane for its configuration pane content, and prints it nested as added: each command with
    /// its UI type and what its can-execute left in a new parameter of that type.
    /// </summary>
    private static int PrintPanes(CompositionHost host, string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("Usage: panes <class>   (Task, Channel, Scale, Device, \"Physical Channel\", Switch)");
            return 2;
        }

        var control = new IONameControlViewModel(new IONameControlModel(new Definition(host.GetSharedExportedValue<Project>(), "Main.gvi"), args[0]));
        var context = new CommandPresentationContext(new[] { control });
        foreach (var content in host.Container.GetExportedValues<IPushCommandContent>())
        {
            content.CreateCommandContentForElement(context);
        }

        Console.WriteLine($"Configuration pane of one {args[0]} control:" + (context.Content.Count == 0 ? " nothing" : string.Empty));
        PrintPresented(host, control, context.Content, "  ");
        return 0;
    }

    private static void PrintPresented(CompositionHost host, IONameControlViewModel control, System.Collections.Generic.IEnumerable<PresentedCommand> entries, string indent)
    {
        foreach (var entry in entries)
        {
            var command = entry.Command;
            if (command == null)
            {
                Console.WriteLine($"{indent}(configuration pane)");
            }
            else
            {
                var parameter = CommandParameter.ForUIType(command);
                var enabled = command.CanExecute(parameter, new[] { control }, host, null);
                var state = !parameter.Visible ? "hidden" : (enabled ? "enabled" : "disabled") + parameter switch
                {
                    ChoiceCommandParameter choice => $", chosen '{choice.Choices?.FirstOrDefault(c => Equals(c.Value, choice.Chosen))?.Name}' of {choice.Choices?.Count()} choices",
                    CheckableCommandParameter check => check.IsChecked == true ? ", checked" : ", unchecked",
                    _ => string.Empty,
                };
                Console.WriteLine($"{indent}{parameter.LabelTitle} [{command.UIType ?? (entry.Children.Count > 0 ? "group" : "menu item")}] {state}");
            }
            PrintPresented(host, control, entry.Children, indent + "  ");
        }
    }
}
