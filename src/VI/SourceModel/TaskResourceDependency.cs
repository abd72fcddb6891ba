using System;
using System.Linq;
using NationalInstruments.Linking;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.PanelCommon.SourceModel;
using NationalInstruments.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Represents the dependency of a source element on a UDR class type.
    /// </summary>
    internal sealed class TaskResourceDependency : SimpleDependency, INameControlDependency
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskResourceDependency" /> class with the specified <param name="owningElement" /> that owns the dependency, and an
        /// adaptor method that is managed by, and invoked on when the export to depend on changes.
        /// </summary>
        /// <param name="owningElement">The owner of this dependency.</param>
        /// <param name="adapt">The <see cref="Action{T}" /> invoked on <param name="owningElement" /> when the export of type <see cref="IQualifiedSource" /> changes.</param>
        public TaskResourceDependency(IQualifiedSource owningElement, Action<ExportsChangeReason> adapt) :
            base(owningElement, () => adapt.Invoke(ExportsChangeReason.Export), null, false)
        {
        }

        // NameControlDependency makes Target internal. We want to create a source file dependency by targeting a file path.
        // Since we cannot subclass NameControlDependency, we re-implement the simple forwarding of Target to its base property.
        // Explicitly implement INameControlDependency interface to prevent NameControlDependency from being adapter. This would mean it would delegate 
        // all link support code to the NameControlDependency and break the adapter chain for this class.
        /// <inheritdoc />
        QualifiedName INameControlDependency.Target
        {
            // This forwards to the base Target, so reading through the interface and reading the
            // base property always give the same qualified name.
            get
            {
                return Target;
            }
            // Setting the target through the interface re-points the base dependency, and the
            // adapt callback then runs on the owner with the Export reason.
            set
            {
                Target = value;
            }
        }
    }
}
