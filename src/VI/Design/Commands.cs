/*
 * Generic handlers that drive choice and checkbox commands in the DAQmx configuration pane from
 * delegates bundled in a parameter object. The command's Parameter holds a
 * DaqChoiceCommandParameter or a DaqCheckBoxCommandParameter. The CanExecute handlers use its
 * delegates to set visibility, refresh the displayed choices or check state from the first
 * selected view model, and report whether the command is enabled. The Execute handlers read the
 * user's pick and pass it to ConfigSetter inside a model transaction.
 */
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.Shell;
using System;
using System.Collections.Generic;
using System.Linq;


namespace NationalInstruments.DAQmx.VI.Design
{
    internal static class Commands
    {
        /// <summary>
        /// The visibility, enablement and getter delegates are called on the first selected view
        /// model without null checks, so all of them have to be set.
        /// </summary>
        internal class DaqCheckBoxCommandParameter<TViewModel> where TViewModel : NationalInstruments.Design.NodeViewModel
        {
            public Func<TViewModel, bool> IsVisibleFunc { get; set; }
            public Func<TViewModel, bool> IsEnabledFunc { get; set; }
            public Func<TViewModel, bool> ConfigGetter { get; set; }
            public Action<bool, TViewModel> ConfigSetter { get; set; }
        }

        internal class DaqChoiceCommandParameter<TViewModel, TSetting> where TViewModel : NationalInstruments.Design.NodeViewModel
        {
            /// <summary>
            /// Supplies the choices shown, and is called on every CanExecute pass.
            /// </summary>
            public Func<TViewModel, IEnumerable<ChoiceCommandParameterChoice>> ChoicesListFunc { get; set; }
            public Func<TViewModel, bool> IsVisibleFunc { get; set; }
            public Func<TViewModel, bool> IsEnabledFunc { get; set; }
            public Func<TViewModel, TSetting> ConfigGetter { get; set; }
            public Action<TSetting, TViewModel> ConfigSetter { get; set; }
        }


        internal static bool CanExecuteHandlerDaqChoiceCommand<TViewModel, TSetting>(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site) 
            where TViewModel : NationalInstruments.Design.NodeViewModel
            where TSetting : struct
        {
            // Throws InvalidCastException if the command was built with a parameter of another
            // type.
            var daqCmd = (DaqChoiceCommandParameter<TViewModel, TSetting>)parameter.Parameter;

            // Only the first matching view model is consulted, so a multi-selection is read
            // through its first node.
            var viewmodel = selection.OfType<TViewModel>().FirstOrDefault();

            if (viewmodel != null)
            {
                if (!daqCmd.IsVisibleFunc(viewmodel))
                {
                    parameter.Visible = false;
                    // A hidden command reports itself as not executable without refreshing its
                    // choices or its chosen value.
                    return false;
                }
                else
                {
                    parameter.Visible = true;
                }

                var param = parameter as ChoiceCommandParameter;
                if (param != null)
                {
                    var choicesList = daqCmd.ChoicesListFunc(viewmodel);
                    // Choices are replaced only when they differ element by element, so repeated
                    // CanExecute passes keep the same list instance.
                    if (param.Choices == null || !param.Choices.SequenceEqual(choicesList))
                    {
                        param.Choices = choicesList;
                    }

                    var config = daqCmd.ConfigGetter(viewmodel);
                    // Chosen is unboxed to TSetting and compared by value; it is reset only when
                    // it is null or differs from the model's current setting.
                    if (param.Chosen == null || !((TSetting)param.Chosen).Equals(config))
                    {
                        param.Chosen = config;
                    }
                }

                return daqCmd.IsEnabledFunc(viewmodel);
            }

            // When the selection has no view model of type TViewModel, Visible is left untouched
            // and the command is disabled.
            return false;
        }


        internal static void ExecuteHandlerDaqChoiceCommand<TViewModel, TSetting>(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
            where TViewModel : NationalInstruments.Design.NodeViewModel
        {
            var daqCmd = (DaqChoiceCommandParameter<TViewModel, TSetting>)parameter.Parameter;

            var param = parameter as ChoiceCommandParameter;
            // Parameters that are not a ChoiceCommandParameter are ignored, so nothing is written.
            if (param != null)
            {
                var chosen = (TSetting)param.Chosen;

                var viewmodel = selection.OfType<TViewModel>().FirstOrDefault();
                if (viewmodel != null)
                {
                    // ConfigSetter runs inside a user transaction that is committed only if the
                    // setter returns normally; an exception skips Commit, and the using block
                    // disposes the transaction.
                    using (var txn = viewmodel.Model.TransactionManager.BeginTransaction("update DAQmx node model", TransactionPurpose.User))
                    {
                        daqCmd.ConfigSetter(chosen, viewmodel);
                        txn.Commit();
                    }
                }
            }
        }


        internal static bool CanExecuteHandlerDaqCheckBox<TViewModel>(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
            where TViewModel : NationalInstruments.Design.NodeViewModel
        {
            var viewmodel = selection.OfType<TViewModel>().FirstOrDefault();

            var daqCmd = (DaqCheckBoxCommandParameter<TViewModel>)parameter.Parameter;

            if (viewmodel != null)
            {
                if (!daqCmd.IsVisibleFunc(viewmodel))
                {
                    parameter.Visible = false;
                    return false;
                }
                else
                {
                    parameter.Visible = true;
                }

                // Only checkable parameters get their check state refreshed from ConfigGetter;
                // other parameters still get visibility and enablement.
                if (parameter is CheckableCommandParameter)
                {
                    CheckableCommandParameter.SetChecked(parameter, daqCmd.ConfigGetter(viewmodel));
                }

                return daqCmd.IsEnabledFunc(viewmodel);
            }

            return false;
        }


        internal static void ExecuteHandlerDaqCheckBox<TViewModel>(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
            where TViewModel : NationalInstruments.Design.NodeViewModel
        {
            var param = parameter as CheckableCommandParameter;
            var daqCmd = (DaqCheckBoxCommandParameter<TViewModel>)parameter.Parameter;

            // A null IsChecked is treated as no choice, and nothing is written.
            if (param != null && param.IsChecked.HasValue)
            {
                var chosen = param.IsChecked.Value;

                var viewmodel = selection.OfType<TViewModel>().FirstOrDefault();
                if (viewmodel != null)
                {
                    using (var txn = viewmodel.Model.TransactionManager.BeginTransaction("update DAQmx node model.", TransactionPurpose.User))
                    {
                        daqCmd.ConfigSetter(chosen, viewmodel);
                        txn.Commit();
                    }
                }
            }
        }
    }
}
