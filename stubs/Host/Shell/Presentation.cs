// Stand-in for the host shell's command presentation: the contents that plug-ins push into the
// configuration pane and context menus for a selection, the context that keeps what they add (in
// order, nested as added), the visual factories and layout helpers.
namespace NationalInstruments.Shell
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NationalInstruments.Core;
    using NationalInstruments.Design;

    /// <summary>
    /// A plug-in's content for the configuration pane and the context menu; exported, and asked by
    /// the shell whenever the selection changes or a menu opens.
    /// </summary>
    public interface IPushCommandContent
    {
        /// <summary>Adds the configuration pane's commands for the context's selection.</summary>
        void CreateCommandContentForElement(ICommandPresentationContext context);

        /// <summary>Adds the commands of the context menu opened on <paramref name="sourceVisual"/>.</summary>
        void CreateContextMenuContent(ICommandPresentationContext context, PlatformVisual sourceVisual);
    }

    /// <summary>
    /// Content that adds nothing where it is not overridden.
    /// </summary>
    public abstract class PushCommandContent : IPushCommandContent
    {
        /// <inheritdoc/>
        public virtual void CreateCommandContentForElement(ICommandPresentationContext context)
        {
        }

        /// <inheritdoc/>
        public virtual void CreateContextMenuContent(ICommandPresentationContext context, PlatformVisual sourceVisual)
        {
        }
    }

    /// <summary>
    /// Makes the visual of one command.
    /// </summary>
    public interface ICommandVisualFactory
    {
    }

    /// <summary>
    /// Makes the visual of a group of commands.
    /// </summary>
    public interface ICommandVisualLayoutFactory
    {
    }

    /// <summary>
    /// Where the shell's content goes: the selection, and the commands added, nested in the
    /// configuration pane and its groups.
    /// </summary>
    public interface ICommandPresentationContext
    {
        /// <summary>Gets the selected view models.</summary>
        IEnumerable<IViewModel> Selection { get; }

        /// <summary>Opens the configuration pane's content; what is added until it is disposed goes in it.</summary>
        IDisposable AddConfigurationPaneContent();

        /// <summary>Opens the group <paramref name="group"/>; what is added until it is disposed goes in it.</summary>
        IDisposable AddGroup(ICommandEx group);

        /// <summary>Opens the group <paramref name="group"/> laid out by <paramref name="layoutFactory"/>.</summary>
        IDisposable AddGroup(ICommandEx group, ICommandVisualLayoutFactory layoutFactory);

        /// <summary>Adds <paramref name="command"/> with its default visual.</summary>
        void Add<T>(T command) where T : ICommandEx;

        /// <summary>Adds <paramref name="command"/> with the visual of <paramref name="visualFactory"/>.</summary>
        void Add<T>(T command, ICommandVisualFactory visualFactory) where T : ICommandEx;
    }

    /// <summary>
    /// One entry of the presented content: the configuration pane (no command), a group or a command.
    /// </summary>
    public sealed class PresentedCommand
    {
        private readonly List<PresentedCommand> _children = new List<PresentedCommand>();

        internal PresentedCommand(ICommandEx command, object visualFactory)
        {
            Command = command;
            VisualFactory = visualFactory;
        }

        /// <summary>Gets the command or group; null for the configuration pane.</summary>
        public ICommandEx Command { get; }

        /// <summary>Gets the visual or layout factory given with it; null for the default.</summary>
        public object VisualFactory { get; }

        /// <summary>Gets what was added inside it, in order.</summary>
        public IReadOnlyList<PresentedCommand> Children => _children;

        internal void Add(PresentedCommand child) => _children.Add(child);
    }

    /// <summary>
    /// The shell's context for one selection: it keeps what the contents add.
    /// </summary>
    public sealed class CommandPresentationContext : ICommandPresentationContext
    {
        private readonly PresentedCommand _root = new PresentedCommand(null, null);
        private readonly Stack<PresentedCommand> _open = new Stack<PresentedCommand>();

        /// <summary>Creates the context of <paramref name="selection"/>.</summary>
        public CommandPresentationContext(IEnumerable<IViewModel> selection)
        {
            Selection = selection.ToList();
            _open.Push(_root);
        }

        /// <inheritdoc/>
        public IEnumerable<IViewModel> Selection { get; }

        /// <summary>Gets what was added at the top, in order.</summary>
        public IReadOnlyList<PresentedCommand> Content => _root.Children;

        /// <inheritdoc/>
        public IDisposable AddConfigurationPaneContent() => Open(new PresentedCommand(null, null));

        /// <inheritdoc/>
        public IDisposable AddGroup(ICommandEx group) => Open(new PresentedCommand(group, null));

        /// <inheritdoc/>
        public IDisposable AddGroup(ICommandEx group, ICommandVisualLayoutFactory layoutFactory) => Open(new PresentedCommand(group, layoutFactory));

        /// <inheritdoc/>
        public void Add<T>(T command) where T : ICommandEx => _open.Peek().Add(new PresentedCommand(command, null));

        /// <inheritdoc/>
        public void Add<T>(T command, ICommandVisualFactory visualFactory) where T : ICommandEx => _open.Peek().Add(new PresentedCommand(command, visualFactory));

        private IDisposable Open(PresentedCommand entry)
        {
            _open.Peek().Add(entry);
            _open.Push(entry);
            return new Scope(this, entry);
        }

        private sealed class Scope : IDisposable
        {
            private readonly CommandPresentationContext _context;
            private readonly PresentedCommand _entry;
            private bool _closed;

            internal Scope(CommandPresentationContext context, PresentedCommand entry)
            {
                _context = context;
                _entry = entry;
            }

            public void Dispose()
            {
                if (_closed)
                {
                    return;
                }
                if (_context._open.Peek() != _entry)
                {
                    throw new InvalidOperationException("A group is closed before the groups opened inside it.");
                }
                _closed = true;
                _context._open.Pop();
            }
        }
    }

    /// <summary>
    /// The visual of a button in the configuration pane.
    /// </summary>
    public sealed class ButtonFactory : ICommandVisualFactory
    {
        /// <summary>Gets a new factory of configuration pane buttons.</summary>
        public static ICommandVisualFactory ForConfigurationPane => new ButtonFactory();

        /// <summary>Gets or sets whether the button is large.</summary>
        public bool Large { get; set; }

        /// <summary>Gets or sets the space around the button.</summary>
        public SMThickness Padding { get; set; }
    }

    /// <summary>
    /// The layout of a group shown as a drop-down button.
    /// </summary>
    public sealed class DropDownButtonLayoutFactory : ICommandVisualLayoutFactory
    {
        /// <summary>Gets a new layout of configuration pane drop-downs.</summary>
        public static ICommandVisualLayoutFactory ForConfigurationPane => new DropDownButtonLayoutFactory();

        /// <summary>Gets or sets whether the drop-down button is large.</summary>
        public bool Large { get; set; }
    }
}

namespace NationalInstruments.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// The widths of the four sides of a frame.
    /// </summary>
    public readonly struct SMThickness
    {
        /// <summary>Creates the frame.</summary>
        public SMThickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        /// <summary>Gets the left side.</summary>
        public double Left { get; }

        /// <summary>Gets the top side.</summary>
        public double Top { get; }

        /// <summary>Gets the right side.</summary>
        public double Right { get; }

        /// <summary>Gets the bottom side.</summary>
        public double Bottom { get; }
    }

    /// <summary>
    /// A visual of the editor (the one a context menu opens on).
    /// </summary>
    public sealed class PlatformVisual
    {
    }

    /// <summary>
    /// An image of the platform.
    /// </summary>
    public sealed class PlatformImage
    {
        /// <summary>The image that draws nothing.</summary>
        public static readonly PlatformImage NullImage = new PlatformImage();
    }

    /// <summary>
    /// Helpers of sequences.
    /// </summary>
    public static class EnumerableHelper
    {
        /// <summary>Whether <paramref name="source"/> holds exactly <paramref name="count"/> items; reads at most one more.</summary>
        public static bool HasExactly<T>(this IEnumerable<T> source, int count)
        {
            var seen = 0;
            using (var items = source.GetEnumerator())
            {
                while (seen <= count && items.MoveNext())
                {
                    seen++;
                }
            }
            return seen == count;
        }

        /// <summary>The sequence of <paramref name="item"/> alone.</summary>
        public static IEnumerable<T> ToEnumerable<T>(this T item)
        {
            yield return item;
        }
    }
}

namespace NationalInstruments.PlatformFramework
{
    using System;

    /// <summary>
    /// Images of the host's assemblies.
    /// </summary>
    public static class ResourceHelpers
    {
        /// <summary>
        /// The image at <paramref name="path"/> in <paramref name="owner"/>'s assembly; the host
        /// loads it with WPF, which does not run here: none.
        /// </summary>
        public static object LoadImage(Type owner, string path) => null;
    }
}
