// Stand-in for the host shell's commands: relay commands over the selection, the parameters that
// a command's visual binds (button, check box, combo box), and their small helpers.
namespace NationalInstruments.Shell
{
    using System;
    using System.Collections.Generic;
    using NationalInstruments.Composition;
    using NationalInstruments.Design;

    /// <summary>
    /// The editing site of the document that the shell shows; the plug-in reads nothing of it.
    /// </summary>
    public sealed class DocumentEditSite
    {
    }

    /// <summary>
    /// A command the shell shows (a button, a check box, a combo box, a group) and runs on the
    /// selection.
    /// </summary>
    public interface ICommandEx
    {
        /// <summary>Gets the label.</summary>
        string LabelTitle { get; }

        /// <summary>Gets the kind of visual ("button", "checkBox", "comboBox", "separator"; null: a group or button).</summary>
        string UIType { get; }

        /// <summary>Gets the weight that orders the command among its neighbours (lighter first).</summary>
        double Weight { get; }

        /// <summary>Gets the id (also the context help id).</summary>
        string UniqueId { get; }

        /// <summary>Gets the large image (none in the stand-in: WPF).</summary>
        object LargeImageSource { get; }

        /// <summary>Gets the small image (none in the stand-in: WPF).</summary>
        object SmallImageSource { get; }

        /// <summary>Gets or sets the drop-down that shows this command in its popup menu.</summary>
        ICommandEx PopupMenuParent { get; set; }

        /// <summary>Gets or sets the value the shell hands to the command's parameters.</summary>
        object Parameter { get; set; }

        /// <summary>Whether the command runs on <paramref name="selection"/>; also updates <paramref name="parameter"/> for its visual.</summary>
        bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site);

        /// <summary>Runs the command on <paramref name="selection"/> with what the user set in <paramref name="parameter"/>.</summary>
        void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site);
    }

    /// <summary>
    /// A command whose handlers get the parameter, the selection, the host and the edit site.
    /// </summary>
    public class ShellSelectionRelayCommand : ICommandEx
    {
        private readonly ExecuteHandler _execute;
        private readonly CanExecuteHandler _canExecute;

        /// <summary>Creates the command run by <paramref name="execute"/> (null: a group that runs nothing), always enabled.</summary>
        public ShellSelectionRelayCommand(ExecuteHandler execute)
            : this(execute, null)
        {
        }

        /// <summary>Creates the command run by <paramref name="execute"/>, enabled when <paramref name="canExecute"/> (null: always) says so.</summary>
        public ShellSelectionRelayCommand(ExecuteHandler execute, CanExecuteHandler canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>Runs a command.</summary>
        public delegate void ExecuteHandler(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site);

        /// <summary>Tells whether a command runs, updating its parameter.</summary>
        public delegate bool CanExecuteHandler(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site);

        /// <inheritdoc/>
        public string LabelTitle { get; set; }

        /// <inheritdoc/>
        public string UIType { get; set; }

        /// <inheritdoc/>
        public double Weight { get; set; }

        /// <inheritdoc/>
        public string UniqueId { get; set; }

        /// <inheritdoc/>
        public object LargeImageSource { get; set; }

        /// <inheritdoc/>
        public object SmallImageSource { get; set; }

        /// <inheritdoc/>
        public ICommandEx PopupMenuParent { get; set; }

        /// <inheritdoc/>
        public object Parameter { get; set; }

        /// <inheritdoc/>
        public bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            return _canExecute == null || _canExecute(parameter, selection, host, site);
        }

        /// <inheritdoc/>
        public void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            _execute?.Invoke(parameter, selection, host, site);
        }
    }

    /// <summary>
    /// What a command's visual shows and the user sets; a command's can-execute updates it.
    /// </summary>
    public interface ICommandParameter
    {
        /// <summary>Gets or sets whether the visual shows.</summary>
        bool Visible { get; set; }

        /// <summary>Gets or sets the label the visual shows.</summary>
        string LabelTitle { get; set; }

        /// <summary>Gets or sets the large image the visual shows.</summary>
        object LargeImageSource { get; set; }

        /// <summary>Gets the command's value (<see cref="ICommandEx.Parameter"/>).</summary>
        object Parameter { get; }
    }

    /// <summary>
    /// The parameter of a button or a group.
    /// </summary>
    public class CommandParameter : ICommandParameter
    {
        /// <summary>Creates the parameter of <paramref name="command"/>: its label, image and value, visible.</summary>
        public CommandParameter(ICommandEx command)
        {
            LabelTitle = command.LabelTitle;
            LargeImageSource = command.LargeImageSource;
            Parameter = command.Parameter;
        }

        /// <inheritdoc/>
        public bool Visible { get; set; } = true;

        /// <inheritdoc/>
        public string LabelTitle { get; set; }

        /// <inheritdoc/>
        public object LargeImageSource { get; set; }

        /// <inheritdoc/>
        public object Parameter { get; }

        /// <summary>
        /// The parameter that the shell's visual for <paramref name="command"/>'s UI type binds: a
        /// check box's, a combo box's, else a button's.
        /// </summary>
        public static ICommandParameter ForUIType(ICommandEx command)
        {
            switch (command.UIType)
            {
                case "checkBox":
                    return new CheckableCommandParameter(command);
                case "comboBox":
                    return new ChoiceCommandParameter(command);
                default:
                    return new CommandParameter(command);
            }
        }
    }

    /// <summary>
    /// A parameter with a checked state.
    /// </summary>
    public interface ICheckableCommandParameter
    {
        /// <summary>Gets or sets the checked state (null: indeterminate).</summary>
        bool? IsChecked { get; set; }
    }

    /// <summary>
    /// The parameter of a check box.
    /// </summary>
    public class CheckableCommandParameter : CommandParameter, ICheckableCommandParameter
    {
        /// <summary>Creates the parameter of <paramref name="command"/>, indeterminate.</summary>
        public CheckableCommandParameter(ICommandEx command)
            : base(command)
        {
        }

        /// <inheritdoc/>
        public bool? IsChecked { get; set; }

        /// <summary>Checks or clears <paramref name="parameter"/> when it has a checked state.</summary>
        public static void SetChecked(ICommandParameter parameter, bool isChecked)
        {
            if (parameter is ICheckableCommandParameter checkable)
            {
                checkable.IsChecked = isChecked;
            }
        }
    }

    /// <summary>
    /// The parameter of a combo box: its choices and the value chosen.
    /// </summary>
    public class ChoiceCommandParameter : CommandParameter
    {
        /// <summary>Creates the parameter of <paramref name="command"/>, with no choices yet.</summary>
        public ChoiceCommandParameter(ICommandEx command)
            : base(command)
        {
        }

        /// <summary>Gets or sets the choices (null: not yet given).</summary>
        public IEnumerable<ChoiceCommandParameterChoice> Choices { get; set; }

        /// <summary>Gets or sets the value of the choice made.</summary>
        public object Chosen { get; set; }
    }

    /// <summary>
    /// One entry of a combo box: the value it stands for, its image and its label.
    /// </summary>
    public sealed class ChoiceCommandParameterChoice
    {
        /// <summary>The line between two groups of entries; it stands for no value.</summary>
        public static readonly ChoiceCommandParameterChoice Separator = new ChoiceCommandParameterChoice(null, null, string.Empty);

        /// <summary>Creates the entry <paramref name="name"/> for <paramref name="value"/>.</summary>
        public ChoiceCommandParameterChoice(object value, object image, string name)
        {
            Value = value;
            Image = image;
            Name = name;
        }

        /// <summary>Gets the value.</summary>
        public object Value { get; }

        /// <summary>Gets the image (none in the stand-in: WPF).</summary>
        public object Image { get; }

        /// <summary>Gets the label.</summary>
        public string Name { get; }
    }

    /// <summary>
    /// Helpers of command parameters.
    /// </summary>
    public static class CommandParameterExtensions
    {
        /// <summary>Checks or clears <paramref name="parameter"/> when it has a checked state.</summary>
        public static void SetChecked(this ICommandParameter parameter, bool isChecked)
        {
            CheckableCommandParameter.SetChecked(parameter, isChecked);
        }

        /// <summary>The checked state of <paramref name="parameter"/>; <paramref name="defaultValue"/> when it has none.</summary>
        public static bool IsCheckedOrDefault(this ICommandParameter parameter, bool defaultValue)
        {
            return (parameter as ICheckableCommandParameter)?.IsChecked ?? defaultValue;
        }

        /// <summary>Gives <paramref name="command"/> the value its parameters carry.</summary>
        public static void SetParameter(this ICommandEx command, object parameter)
        {
            command.Parameter = parameter;
        }
    }

    /// <summary>
    /// Helpers of commands.
    /// </summary>
    public static class CommandHelpers
    {
        /// <summary>
        /// A separator that sorts right before (or, when <paramref name="after"/>, right after)
        /// <paramref name="command"/>: its weight is the next one down (up).
        /// </summary>
        public static ICommandEx CreateAdjacentSeparator(ICommandEx command, bool after)
        {
            return new ShellSelectionRelayCommand(null)
            {
                UIType = "separator",
                Weight = after ? Math.BitIncrement(command.Weight) : Math.BitDecrement(command.Weight),
                UniqueId = command.UniqueId + (after ? ":SeparatorAfter" : ":SeparatorBefore"),
            };
        }
    }
}
