/*
 * Asks a fresh composition host for type services of the DAQmx UDR types, and checks which filter
 * factory and palette items each one gets. It then checks that the Task filter factory answers
 * from the attribute ids listed in the machine file. Each MachineFile block sets which ids count
 * as filtered while it is open.
 */
using NationalInstruments.Composition;
using NationalInstruments.DataTypes;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.VI.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The host asks the plug-in's type service provider for the services of the DAQmx UDR types.
    /// </summary>
    public class TypeServiceTests
    {
        [Fact]
        public void TheTaskAndScaleTypesGetTheFilterFactoryAndEveryTypeTheDAQmxContextPalette()
        {
            using var host = CompositionTests.CreateHost();
            // A Channel gets no filter factory. It is used here to show that palette items are
            // provided for every type.
            var channel = new NIType(UDRClassTypes.ChannelQualifiedName);

            Assert.Same(DAQmxTaskPropertyNodeFilterFactory.Singleton, host.QueryTypeService<IUdrPropertyNodeFilterFactory>(new NIType(UDRClassTypes.TaskQualifiedName)));
            // Scale's qualified name is built from its parts. It must map to the same singleton as
            // Task.
            Assert.Same(DAQmxTaskPropertyNodeFilterFactory.Singleton, host.QueryTypeService<IUdrPropertyNodeFilterFactory>(new NIType(new NationalInstruments.Core.QualifiedName(new[] { "NI", "DAQmx", "Types.udr", "Scale" }))));
            Assert.Null(host.QueryTypeService<IUdrPropertyNodeFilterFactory>(channel));
            // The palette lists exactly one item, the DAQmx palette category.
            Assert.Equal(new[] { SourceModelUtility.GetInstanceName("PaletteCategory", "DAQmx") }, host.QueryTypeService<IContextPaletteItemsProvider>(channel).PaletteItemIds);
        }
    }

    /// <summary>
    /// A Task property node filter answers from the driver's filtered attribute ids of the machine file.
    /// </summary>
    [Collection("Machine")]
    public class PropertyNodeFilterTests
    {
        [Fact]
        public void APropertyIsFilteredWhileTheDriverListsItsAttributeId()
        {
            using var host = CompositionTests.CreateHost();
            // The factory is fetched once. Its filters read whichever machine file is current when
            // they are asked.
            var factory = host.QueryTypeService<IUdrPropertyNodeFilterFactory>(new NIType(UDRClassTypes.TaskQualifiedName));

            // AI_Max_17DD is attribute 0x17DD; the ids are listed unsorted.
            using (new MachineFile(new[] { "attribute|0x2000", "attribute|0x17DD", "attribute|0x1000" }))
            {
                Assert.True(factory.CreateFilter("AI_Max_17DD").IsFiltered());
                Assert.False(factory.CreateFilter("AI_Min_17DE").IsFiltered());
                // A property with no id suffix is never filtered.
                Assert.False(factory.CreateFilter("AI_Max").IsFiltered());
            }

            using (new MachineFile(new[] { "attribute|0x17DE" }))
            {
                // The second file lists only the other id, so the results swap.
                Assert.False(factory.CreateFilter("AI_Max_17DD").IsFiltered());
                Assert.True(factory.CreateFilter("AI_Min_17DE").IsFiltered());
            }
        }
    }
}
