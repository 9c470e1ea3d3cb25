// Stands in for SystemDesk (not here): the base interfaces of the modules and containers of an ECU configuration.
namespace torneTec.CmnEcuConfigBaseServices
{
    public interface IModuleContainer
    {
    }

    public interface IModule
    {
    }
}
