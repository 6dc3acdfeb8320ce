// Stands in for mshtml, the Internet Explorer DOM interop (a renderer): the input element's checked state.
namespace mshtml
{
    public interface HTMLInputElement
    {
        bool @checked { get; }
    }
}
