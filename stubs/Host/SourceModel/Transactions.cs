// Stand-in for the host's transactions: changes to a document's elements are enlisted in the open
// transaction, committed as one undoable step, undone and redone.
namespace NationalInstruments.SourceModel
{
    using System;
    using System.Collections.Generic;
    using NationalInstruments.Composition;

    /// <summary>What a change means to the host.</summary>
    public enum TransactionHints
    {
        /// <summary>The change alters what the code does.</summary>
        Semantic,
    }

    /// <summary>Why a transaction item's callback runs.</summary>
    public enum TransactionItemCallbackReason
    {
        /// <summary>The change is undone.</summary>
        Undo,

        /// <summary>The change is redone.</summary>
        Redo,

        /// <summary>The transaction was closed without a commit.</summary>
        Rollback,
    }

    /// <summary>Who starts a transaction.</summary>
    public enum TransactionPurpose
    {
        /// <summary>An edit of the user.</summary>
        User,
    }

    /// <summary>
    /// The undo and redo history of one document: at most one transaction is open at a time.
    /// </summary>
    public sealed class TransactionManager
    {
        private readonly Stack<Transaction> undoStack = new Stack<Transaction>();
        private readonly Stack<Transaction> redoStack = new Stack<Transaction>();

        /// <summary>Creates an empty history.</summary>
        public TransactionManager()
        {
            Recruiter = new TransactionRecruiter(this);
        }

        /// <summary>Gets the host of the document (null for a document read outside a project).</summary>
        public ICompositionHost Host { get; internal set; }

        /// <summary>Gets the definition that owns the history (null for a document read outside a project).</summary>
        public Definition Owner { get; internal set; }

        internal Transaction OpenTransaction { get; private set; }

        internal TransactionRecruiter Recruiter { get; }

        /// <summary>Opens a transaction; throws when one is already open.</summary>
        public Transaction BeginTransaction(string name, TransactionPurpose purpose)
        {
            if (OpenTransaction != null)
            {
                throw new InvalidOperationException($"Transaction '{OpenTransaction.Name}' is still open.");
            }

            return OpenTransaction = new Transaction(this, name);
        }

        /// <summary>Undoes the last committed transaction.</summary>
        public void Undo() => Move(undoStack, redoStack, TransactionItemCallbackReason.Undo);

        /// <summary>Redoes the last undone transaction.</summary>
        public void Redo() => Move(redoStack, undoStack, TransactionItemCallbackReason.Redo);

        internal void Close(Transaction transaction, bool committed)
        {
            OpenTransaction = null;
            if (committed && transaction.Items.Count > 0)
            {
                undoStack.Push(transaction);
                redoStack.Clear();
            }
        }

        private void Move(Stack<Transaction> from, Stack<Transaction> to, TransactionItemCallbackReason reason)
        {
            if (OpenTransaction != null || from.Count == 0)
            {
                throw new InvalidOperationException($"Nothing to {reason.ToString().ToLowerInvariant()}.");
            }

            var transaction = from.Pop();
            transaction.Apply(reason);
            to.Push(transaction);
        }
    }

    /// <summary>
    /// One step of the history: the changes enlisted while it was open.
    /// </summary>
    public sealed class Transaction : IDisposable
    {
        private readonly TransactionManager manager;
        private bool closed;

        internal Transaction(TransactionManager manager, string name)
        {
            this.manager = manager;
            Name = name;
        }

        /// <summary>Gets the name shown in the undo menu.</summary>
        public string Name { get; }

        internal List<(Action<TransactionItemCallbackReason> Undo, Action<TransactionItemCallbackReason> Redo)> Items { get; } =
            new List<(Action<TransactionItemCallbackReason>, Action<TransactionItemCallbackReason>)>();

        /// <summary>Closes the transaction as one undoable step.</summary>
        public void Commit()
        {
            closed = true;
            manager.Close(this, true);
        }

        /// <summary>Closes the transaction; without a commit, its changes are rolled back.</summary>
        public void Dispose()
        {
            if (!closed)
            {
                closed = true;
                Apply(TransactionItemCallbackReason.Rollback);
                manager.Close(this, false);
            }
        }

        internal void Apply(TransactionItemCallbackReason reason)
        {
            if (reason == TransactionItemCallbackReason.Redo)
            {
                Items.ForEach(item => item.Redo(reason));
            }
            else
            {
                for (int i = Items.Count - 1; i >= 0; i--)
                {
                    Items[i].Undo(reason);
                }
            }
        }
    }

    /// <summary>
    /// Enlists an element's changes in its document's open transaction.
    /// </summary>
    public sealed class TransactionRecruiter
    {
        private readonly TransactionManager manager;

        internal TransactionRecruiter(TransactionManager manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Records that <paramref name="propertyName"/> of <paramref name="owner"/> changed from
        /// <paramref name="oldValue"/> to <paramref name="newValue"/>; undo calls
        /// <paramref name="setter"/> with the old value, redo with the new one. The stand-in has no
        /// compiler, so it keeps no use for <paramref name="hints"/>.
        /// </summary>
        public void EnlistPropertyItem<T>(Element owner, string propertyName, T oldValue, T newValue, Action<T, TransactionItemCallbackReason> setter, TransactionHints hints)
        {
            var transaction = manager.OpenTransaction
                ?? throw new InvalidOperationException($"{owner.XmlElementName.LocalName}.{propertyName} changed outside a transaction.");
            transaction.Items.Add((reason => setter(oldValue, reason), reason => setter(newValue, reason)));
        }
    }
}
