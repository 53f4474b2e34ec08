namespace RalteNia.Properties
{
    /// <summary>The application's settings: it has none of its own yet.</summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
    }
}
