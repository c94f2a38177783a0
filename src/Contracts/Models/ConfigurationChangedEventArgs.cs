/*
 * Event payload for configuration changes; carries no data beyond EventArgs.
 */
namespace Component.Contracts.Models
{
    public class ConfigurationChangedEventArgs : System.EventArgs
    {
    }
}
