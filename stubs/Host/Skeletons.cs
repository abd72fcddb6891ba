// Stand-in contract types of the host's exports, filled with their members by the parts that use them.
namespace NationalInstruments.Design
{
    /// <summary>
    /// Maps models to their view models. Its members come with the diagram view models.
    /// </summary>
    public abstract class ViewModelProvider
    {
    }
}
