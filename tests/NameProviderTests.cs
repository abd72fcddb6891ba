/*
 * Checks the provider's listing, filtering, ordering, change detection, text-to-target conversion
 * and task creation against a machine file written from Records. Every test creates its own
 * MachineFile and host and disposes both; the Machine collection keeps these tests from running in
 * parallel with others in that collection. Listing goes through GetResourcesAsync and blocks on
 * Result. Instance data comes from Data, which turns a settings string into typed values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Controls.Design;
using NationalInstruments.Core;
using NationalInstruments.DataTypes;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.ExecutionFramework;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The I/O name control provider, as the host creates it for the project's target, on a machine
    /// file of the test's own. Listing the project's tasks needs WPF (their icons) and is not run.
    /// </summary>
    [Collection("Machine")]
    public class NameProviderTests
    {
        /// <summary>
        /// Records are pipe-separated, and the first word gives the record type. Task, channel,
        /// scale and switch lines hold a name, a device, a hex field and a last field of 1 or 0;
        /// "Broken Task", the one with 0, is listed only when ShowInvalidNames is true. Hardware
        /// lines give a device name, kind, model and key=list channel sets. Projecttask lines give
        /// a project path and a task type.
        /// </summary>
        private static readonly string[] Records =
        {
            "DAQmxTask|Task 10|Dev1|0x1|1",
            "DAQmxTask|Voltage Task|Dev1|0x1|1",
            "DAQmxTask|Task 9|Dev1|0x1|1",
            "DAQmxTask|Broken Task|Dev1|0x1|0",
            "DAQmxChannel|Temp 10|Dev10|0x1|1",
            "DAQmxChannel|Valve|Dev2|0x8|1",
            "DAQmxChannel|Temp 2|Dev10|0x1|1",
            "DAQmxScale|Zeta||0x7FFF|1",
            "DAQmxScale|Alpha||0x7FFF|1",
            "DAQmxScale|-||0x7FFF|1",
            "DAQmxScale|Gamma||0x7FFF|1",
            "DAQmxScale|Beta||0x7FFF|1",
            "DAQmxSwitch|Matrix 2|Dev2|0x7FFF|1",
            "hardware|Dev10|DAQDeviceKind|PCIe-6363|AIChannels=ai10,ai2|AIInternalChannels=_aignd|DILines=port0/line0|DIPorts=port0|DOLines=port1/line0",
            "hardware|Dev2|CompactDAQModuleKind|NI 9205|AIChannels=ai0",
            "hardware||DAQPXIModuleKind|PXI1Slot2|AIChannels=ai0",
            "hardware|cDAQ1|DAQChassisKind|cDAQ-9178|",
            "projecttask|Voltage Task.task|NationalInstruments.InstrumentFramework.AnalogInput",
            "projecttask|Rig/Counter Task.task|NationalInstruments.InstrumentFramework.CounterInput",
        };

        /// <summary>
        /// Each row gives a class, settings in Data's format, and the expected list joined by '|'.
        /// Task, channel and device names come back in natural order, so "Task 9" precedes "Task
        /// 10" and "Dev2" precedes "Dev10". The first row lacks "Voltage Task" because a project
        /// task has that name. The hardware record with an empty name lists as "&lt;Unnamed
        /// Device&gt;".
        /// </summary>
        [Theory]
        [InlineData("Task", "DisplayCategory=1;ShowInvalidNames=true", "Broken Task|Task 9|Task 10")]
        [InlineData("Channel", "GlobalChannelType=8", "Valve")]
        [InlineData("Channel", "Device=Dev10", "Temp 2|Temp 10")]
        [InlineData("Scale", "", "Alpha|Zeta|-|Beta|Gamma")]
        [InlineData("Switch", "", "Matrix 2")]
        [InlineData("Device", "", "<Unnamed Device>|cDAQ1|Dev2|Dev10")]
        [InlineData("Physical Channel", "", "<Unnamed Device>/ai0|Dev2/ai0|Dev10/ai2|Dev10/ai10")]
        [InlineData("Physical Channel", "PhysicalChannelCategory=0x6000;Device=Dev10", "Dev10/_aignd|Dev10/ai2|Dev10/ai10")]
        [InlineData("Physical Channel", "PhysicalChannelType=4;DigitalChannelType=1", "Dev10/port0")]
        public void EachClassListsWhatItsFiltersKeepInNaturalOrder(string udrClass, string settings, string expected)
        {
            using var machine = new MachineFile(Records);
            using var host = CompositionTests.CreateHost();

            Assert.Equal(expected.Split('|'), List(CreateProvider(host), Data(udrClass, settings)));
        }

        /// <summary>
        /// Each row gives legacy keys, the sorted key=value text the instance data must hold after
        /// listing, and the expected names. The provider rewrites the caller's dictionary in place,
        /// so the legacy keys are gone afterward; projectFilter=7, for example, ends as
        /// DisplayCategory=2. Device is not always carried over: the second row ends with an empty
        /// Device and also lists Valve from Dev2.
        /// </summary>
        [Theory]
        [InlineData("Channel", "displayFilter=0x1100C;device=Dev10", "Device=Dev10;GlobalChannelType=1;ShowInvalidNames=True", "Temp 2|Temp 10")]
        [InlineData("Channel", "displayFilter=0x3F000;device=Dev10", "Device=;GlobalChannelType=63;ShowInvalidNames=False", "Temp 2|Temp 10|Valve")]
        [InlineData("Physical Channel", "displayFilter=0x6008004;device=Dev10", "Device=Dev10;DigitalChannelType=1;PhysicalChannelCategory=24576;PhysicalChannelType=4;ShowInvalidNames=False", "Dev10/port0")]
        [InlineData("Physical Channel", "displayFilter=0x4000", "Device=;DigitalChannelType=0;PhysicalChannelCategory=8192;PhysicalChannelType=4;ShowInvalidNames=False", "Dev10/port0/line0")]
        [InlineData("Physical Channel", "displayFilter=0x30000", "Device=;DigitalChannelType=2;PhysicalChannelCategory=8192;PhysicalChannelType=8;ShowInvalidNames=False", "Dev10/port1/line0")]
        [InlineData("Task", "projectFilter=2", "DisplayCategory=1", "Task 9|Task 10|Voltage Task")]
        [InlineData("Task", "projectFilter=7", "DisplayCategory=2", "Task 9|Task 10|Voltage Task")]
        public void LegacyFiltersMigrateToTheCurrentKeysBeforeListing(string udrClass, string legacy, string current, string expected)
        {
            // No project tasks: with them, the All category would list the project's tasks (WPF).
            using var machine = new MachineFile(Records.Where(r => !r.StartsWith("projecttask", StringComparison.Ordinal)));
            using var host = CompositionTests.CreateHost();
            // The dictionary is kept in a variable because List changes it and the next assertion
            // reads it back.
            var data = Data(udrClass, legacy);

            var names = List(CreateProvider(host), data);

            // Ordinal key order makes the joined text independent of how the dictionary enumerates
            // its keys.
            Assert.Equal(current, string.Join(";", data.OrderBy(s => s.Key, StringComparer.Ordinal).Select(s => $"{s.Key}={s.Value}")));
            Assert.Equal(expected.Split('|'), names);
        }

        [Fact]
        public void ResourcesChangeForTasksOutsideLiveViewAndAfterAFilterEditAConfigurationChangeOrAHardwareBatch()
        {
            using var machine = new MachineFile(Records);
            using var host = CompositionTests.CreateHost();
            var provider = CreateProvider(host);
            var devices = Data("Device", string.Empty);
            // One listing first records the current state, so the checks below start from
            // "unchanged".
            List(provider, devices);

            // Task data reports a change even right after a listing, while the device data that
            // was just listed does not.
            Assert.True(provider.HaveResourcesChanged(Data("Task", string.Empty), null));
            Assert.False(provider.HaveResourcesChanged(devices, null));

            // A filter edit marks the data as changed until the next listing clears it.
            provider.SetHaveFiltersChanged(devices, true);
            Assert.True(provider.HaveResourcesChanged(devices, null));
            List(provider, devices);
            Assert.False(provider.HaveResourcesChanged(devices, null));

            // A change of the system configuration files (the monitor's watcher event) holds until the names are listed again.
            typeof(DAQmxRefnumNameControlProvider).Assembly.GetType("NationalInstruments.DAQmx.VI.SourceModel.MxsChangeMonitor")
                .GetMethod("ConfigurationChangeEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { null, null });
            // Asking twice shows that the query by itself does not clear this flag.
            Assert.True(provider.HaveResourcesChanged(devices, null));
            Assert.True(provider.HaveResourcesChanged(devices, null));
            List(provider, devices);
            Assert.False(provider.HaveResourcesChanged(devices, null));

            // A discovery pass that finds the hardware as it was completes no batch; one that finds it changed does, once.
            var discovery = host.GetSharedExportedValue<DiscoveredHardwareCollection>();
            discovery.Discover();
            Assert.False(provider.HaveResourcesChanged(devices, null));
            // Appending a hardware record changes what the next discovery pass finds.
            File.AppendAllLines(machine.Path, new[] { "hardware|Dev3|DAQDeviceKind|USB-6009|AIChannels=ai0" });
            discovery.Discover();
            Assert.True(provider.HaveResourcesChanged(devices, null));
            // This flag is used up by the query itself: the second call returns false before any
            // listing, unlike the configuration flag.
            Assert.False(provider.HaveResourcesChanged(devices, null));
            Assert.Contains("Dev3", List(provider, devices));

            // With LiveView turned off, even device data that has not changed reports a change.
            host.GetSharedExportedValue<Project>().LiveView = false;
            Assert.True(provider.HaveResourcesChanged(devices, null));
        }

        [Fact]
        public void TextConvertsToProjectTaskTargetsAndBack()
        {
            using var machine = new MachineFile(Records);
            using var host = CompositionTests.CreateHost();
            var provider = CreateProvider(host);
            var counterTask = new QualifiedName(new[] { "Rig", "Counter Task.task" });

            // Text joins parts with "::" and leaves out ".task". Default data and
            // DisplayCategory=2 resolve project tasks. DisplayCategory=1 and the Channel class
            // resolve nothing, and neither does a system task name such as "Task 9".
            Assert.Equal(new[] { counterTask }, provider.GetResourceTargetsFromText("Rig::Counter Task", Data("Task", string.Empty)));
            Assert.Equal(new[] { counterTask }, provider.GetResourceTargetsFromText("Rig::Counter Task", Data("Task", "DisplayCategory=2")));
            Assert.Empty(provider.GetResourceTargetsFromText("Task 9", Data("Task", "DisplayCategory=2")));
            Assert.Empty(provider.GetResourceTargetsFromText("Rig::Counter Task", Data("Task", "DisplayCategory=1")));
            Assert.Empty(provider.GetResourceTargetsFromText("Valve", Data("Channel", string.Empty)));

            Assert.Equal("Rig::Counter Task", provider.GetTextFromResourceTargets(new[] { counterTask }));
            // A name the extension cannot be changed on gets ".task" appended, and loses it again.
            var odd = Assert.Single(provider.GetResourceTargetsFromText("A<B", Data("Task", string.Empty)));
            Assert.Equal("A<B.task", odd.Last);
            Assert.Equal("A<B", provider.GetTextFromResourceTargets(new[] { odd }));
            // An empty target list gives empty text, not null.
            Assert.Equal(string.Empty, provider.GetTextFromResourceTargets(Enumerable.Empty<QualifiedName>()));
            Assert.Same(NIType.Unset, provider.GetResourceDataType("Valve", null));
        }

        [Fact]
        public void ANewTaskIsAddedToTheProjectUniquelyNamedAndOpened()
        {
            using var machine = new MachineFile(Records.Append("DAQmxTask|Untitled 1|Dev1|0x1|1"));
            using var host = CompositionTests.CreateHost();
            var provider = CreateProvider(host);

            // "Untitled 1" is free among project tasks even though the machine file has a system
            // task with that name, so numbering starts at 1 and the second call gets 2.
            Assert.Equal("Untitled 1", provider.CreateNew(Data("Task", string.Empty), null));
            Assert.Equal("Untitled 2", provider.CreateNew(Data("Task", string.Empty), null));

            var project = host.GetSharedExportedValue<Project>();
            // Assert.Same shows the provider's envoy is the project's target instance itself.
            Assert.Same(project.Target, provider.AssociatedEnvoy);
            // Both new tasks are opened as edited documents, in the order they were created.
            Assert.Equal(new[] { "Untitled 1.task", "Untitled 2.task" }, project.EditedDocuments.Select(n => n.ToString()));
            Assert.Contains(provider.GetDAQmxTaskEnvoys(), e => e.Name.Last == "Untitled 2.task" && e.OverridingModelDefinitionType == (BindingKeyword)"NationalInstruments.InstrumentFramework.AnalogInput");
            // The system task of the same name is now the project's.
            Assert.Equal(new[] { "Task 9", "Task 10" }, List(provider, Data("Task", "DisplayCategory=1")));
            // Creating a task also sets this preference, which is read here with false as the
            // fallback.
            Assert.True(PreferencesHelper.GetPreference(null, "DAQmx_Express_UnsupportedObjects", false));
        }

        [Fact]
        public void SystemNamesAreEmptyOnADriverErrorAndOutsideLabVIEW()
        {
            // This extra scale record has non-numeric text where the hex field belongs, which
            // makes the system query fail.
            using var machine = new MachineFile(Records.Append("DAQmxScale|Broken|Dev1|not a number|1"));
            using var host = CompositionTests.CreateHost();
            var provider = CreateProvider(host);

            // After that failure the channel list is empty rather than throwing, while devices,
            // read from hardware records, still list all four.
            Assert.Empty(List(provider, Data("Channel", string.Empty)));
            Assert.Equal(4, List(provider, Data("Device", string.Empty)).Count);

            // Restoring the valid records leaves the product change as the only cause of the empty
            // scale list below.
            File.WriteAllLines(machine.Path, Records);
            ((ApplicationFeatureSet)host.GetSharedExportedValue<IApplicationFeatureSet>()).ApplicationNameIdentifier = "DAQExpress";
            Assert.Empty(List(provider, Data("Scale", string.Empty)));
        }

        /// <summary>
        /// Gets the provider as a service of the project's target and fails the test if it has any
        /// other type.
        /// </summary>
        private static DAQmxRefnumNameControlProvider CreateProvider(CompositionHost host)
        {
            return Assert.IsType<DAQmxRefnumNameControlProvider>(host.GetSharedExportedValue<Project>().Target.QueryService<INameControlProvider>());
        }

        private static List<string> List(DAQmxRefnumNameControlProvider provider, InstanceDataDictionary data)
        {
            // Blocks on the task's Result and keeps only each resource's Text, in the order the
            // provider gives.
            return provider.GetResourcesAsync(data, null).Result.Select(r => r.Text).ToList();
        }

        /// <summary>Instance data of a class from "key=value;...": 0x or decimal numbers as int (uint for the legacy keys), true/false as bool, else text.</summary>
        private static InstanceDataDictionary Data(string udrClass, string settings)
        {
            var data = new InstanceDataDictionary { UdrNamespace = "Types.udr", UdrClass = udrClass };
            // Empty entries are dropped, so an empty settings string yields a dictionary that
            // holds only the namespace and the class.
            foreach (var setting in settings.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split('=')))
            {
                var value = setting[1];
                var hex = value.StartsWith("0x", StringComparison.Ordinal);
                // NumberStyles.None rejects signs and spaces, so text such as "Dev10" falls
                // through to the bool and text cases; "0x6000" drops its prefix and parses as hex
                // to 24576.
                if (uint.TryParse(hex ? value.Substring(2) : value, hex ? NumberStyles.HexNumber : NumberStyles.None, CultureInfo.InvariantCulture, out var number))
                {
                    // Only the legacy keys keep the uint; every other number is cast to int, so
                    // GlobalChannelType=8 stores int 8.
                    data[setting[0]] = setting[0] == "displayFilter" || setting[0] == "projectFilter" ? number : (object)(int)number;
                }
                else
                {
                    // "true" and "True" become bool; anything else, including an empty value such
                    // as "Device=", is stored as a string.
                    data[setting[0]] = bool.TryParse(value, out var flag) ? flag : (object)value;
                }
            }
            return data;
        }
    }
}
