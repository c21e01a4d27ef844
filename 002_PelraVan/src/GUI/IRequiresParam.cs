/*
 * Two generic contracts that expose a settable Param or State of a type the implementer chooses.
 */
using PelraVan.Scenario;

namespace PelraVan.GUI
{
    public interface IRequiresParam<Parameter>
    {
        Parameter Param { get; set; }
    }
    
    public interface IRequiresState<S>
    {
        S State { get; set; }
    }
}
