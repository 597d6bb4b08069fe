// Stand-in for the host runtime's assembly (controls namespace): the real one ships with the web
// runtime that loads the callout, which these machines lack. Only what the project uses is here.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
