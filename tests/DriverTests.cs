using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using NationalInstruments.Composition;
using NationalInstruments.DAQmx.Lvai.Internal;
using NationalInstruments.DAQmx.Resources;
using NationalInstruments.DAQmx.VI.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The driver calls (names, filtered attributes, project tasks, task handles), the driver status
    /// and the name comparer, against the driver stand-in.
    /// </summary>
    [Collection("Machine")]
    public class DriverTests
    {
        [Fact]
        public void NamesOfAClassPassTheDisplayFilterTheDeviceAndShowInvalid()
        {
            // 150 names take more than the caller's first buffer of 1024 bytes.
            var channels = Enumerable.Range(0, 150).Select(i => $"Channel {i:000}").ToList();
            using var machine = new MachineFile(channels.Select(c => $"DAQmxChannel|{c}|Dev1|0x1|1").Concat(new[]
            {
                "DAQmxChannel|Valve|Dev1|0x8|1",
                "DAQmxChannel|Other|Dev2|0x1|1",
                "DAQmxChannel|Stale|dev1|0x1|0",
                "DAQmxTask|Voltage Task|Dev1|0x1|1",
                "hardware|Dev1|DAQDeviceKind|PCIe-6363|AIChannels=ai0",
            }));

            Assert.Equal(channels, NameControl.GetFilteredDAQmxIOControlNames("DAQmxChannel", 0x1, 0, "Dev1"));
            Assert.Equal(channels.Append("Stale"), NameControl.GetFilteredDAQmxIOControlNames("DAQmxChannel", 0x1, 1, "Dev1"));
            Assert.Equal(channels.Concat(new[] { "Valve", "Other", "Stale" }), NameControl.GetFilteredDAQmxIOControlNames("DAQmxChannel", 0x9, 1, ""));
        }

        [Fact]
        public void FilteredAttributeIdsComeBackSortedPastTheFirstBuffer()
        {
            var ids = Enumerable.Range(1, 1500).Select(i => 0x1000 + 3 * i).Reverse().ToList();
            using var machine = new MachineFile(ids.Select(id => $"attribute|0x{id:X}").Prepend("DAQmxScale|Linear Scale||0x7FFF|1"));

            // The buffer grew from 1024 to 2048 ids; its unused slots are zeros and sort first.
            Assert.Equal(Enumerable.Repeat(0, 2048 - 1500).Concat(ids.OrderBy(id => id)), Filter.GetFilteredAttributeIDs());
        }

        [Fact]
        public void DeployedTasksAreFoundAndEachChangeIsToldOnce()
        {
            const uint app = 0xDE9;
            const string configuration = "{\"channels\":[{\"name\":\"ai0\"}],\"name\":\"Rig Task\"}";

            Project.DeployTask(app, Project.TaskStringFormat.JSON, configuration);
            Assert.True(Project.HaveTaskResourcesChanged(app));
            Assert.False(Project.HaveTaskResourcesChanged(app));
            Project.SearchTaskResources(app, "{\"name\":\"rig\"}", out var found);
            Assert.Equal($"[{configuration}]", found);

            Project.UndeployTask(app, "Rig Task");
            Assert.True(Project.HaveTaskResourcesChanged(app));
            Project.SearchTaskResources(app, "{}", out found);
            Assert.Equal("[]", found);
        }

        [Fact]
        public void AClassTheDriverDoesNotKnowIsThrownWithItsCode()
        {
            var error = Assert.Throws<LvaiException>(() => NameControl.GetFilteredDAQmxIOControlNames("DAQmxBogus", 0x7FFF, 1, ""));

            Assert.Equal(-200089, error.Code);
        }

        [Fact]
        public void ReleasingATaskHandleClearsTheTask()
        {
            var handle = new IntPtr(0x5EED);
            new HeldTask(handle).Dispose();

            // The task is gone: clearing it again is the driver's invalid-task error.
            Assert.Equal(-200088, Assert.Throws<LvaiException>(() => DAQmxTask.Clear(handle)).Code);
        }

        [Fact]
        public void DriverStatusIsOkWithTheLibraryAndAnErrorWithoutIt()
        {
            using (var host = CompositionTests.CreateHost())
            {
                var status = host.GetSharedExportedValue<ICompositionComponentStatus>();
                Assert.Equal(ComponentCompositionStatus.Ok, status.CompositionStatus);
                Assert.Equal(string.Empty, status.Message);
            }

            var plugin = new NoDriverContext().LoadFromAssemblyPath(typeof(ModelResources).Assembly.Location);
            using (var host = new CompositionHost(plugin))
            {
                var status = host.GetSharedExportedValue<ICompositionComponentStatus>();
                Assert.Equal(ComponentCompositionStatus.Error, status.CompositionStatus);
                Assert.Equal(LocalizedStrings.ComponentStatus_Message_DriverCouldNotLoad, status.Message);
            }
        }

        [Fact]
        public void NamesSortWithDigitRunsAsNumbersAndWithoutCase()
        {
            var names = new List<string> { "Dev10", "dev2", "Dev1/ai10", "Dev1/ai2" };

            names.Sort(new DAQmxNameComparer());

            Assert.Equal(new[] { "Dev1/ai2", "Dev1/ai10", "dev2", "Dev10" }, names);
        }

        /// <summary>A task handle as the driver would hand it out.</summary>
        private sealed class HeldTask : TaskSafeHandle
        {
            public HeldTask(IntPtr handle) => SetHandle(handle);
        }

        /// <summary>
        /// Loads the plug-in again, looking for native libraries only in a folder that has none: a
        /// machine without the driver. Managed assemblies come from the default context.
        /// </summary>
        private sealed class NoDriverContext : AssemblyLoadContext
        {
            private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            protected override Assembly Load(AssemblyName assemblyName) => null;

            protected override IntPtr LoadUnmanagedDll(string unmanagedDllName) => NativeLibrary.Load(Path.Combine(folder, $"lib{unmanagedDllName}.so"));
        }
    }

    /// <summary>
    /// A machine file that a test writes, named by DAQMX_MACHINE_FILE while it lives. The variable is
    /// set in the native environment as well: the driver stand-in reads that one, which
    /// Environment.SetEnvironmentVariable does not change on Linux.
    /// </summary>
    internal sealed class MachineFile : IDisposable
    {
        private const string Variable = "DAQMX_MACHINE_FILE";
        private readonly string previous = Environment.GetEnvironmentVariable(Variable);

        public MachineFile(IEnumerable<string> records)
        {
            Path = System.IO.Path.GetTempFileName();
            File.WriteAllLines(Path, records);
            Set(Path);
        }

        public string Path { get; }

        public void Dispose()
        {
            Set(previous);
            File.Delete(Path);
        }

        private static void Set(string value)
        {
            Environment.SetEnvironmentVariable(Variable, value);
            if (value == null)
            {
                unsetenv(Variable);
            }
            else
            {
                setenv(Variable, value, 1);
            }
        }

        [DllImport("libc.so.6")]
        private static extern int setenv(string name, string value, int overwrite);

        [DllImport("libc.so.6")]
        private static extern int unsetenv(string name);
    }
}
