// Stand-in for the host's source model: the base of every element of a document.
namespace NationalInstruments.SourceModel
{
    /// <summary>
    /// An element of a document (a node, a control, a wire).
    /// </summary>
    public class Element
    {
    }
}
