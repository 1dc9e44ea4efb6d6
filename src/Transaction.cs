/*
 * Declares a callback type that receives one string naming a step.
 */
namespace DBConversion
{
    public delegate void ProcessEventHandler(string step);
}
