/*
 * Gives the plugin's identifier, display name and version as compile-time constants.
 */
namespace ExamplePlugin;

internal static class MyPluginInfo
{
	public const string PLUGIN_GUID = "ExamplePlugin", PLUGIN_NAME = "ExamplePlugin", PLUGIN_VERSION = "1.0.0";
}
