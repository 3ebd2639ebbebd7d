/*
 * Compile-time settings for the plugin: license module id, error-reporting and log endpoints,
 * release and project identity, a user PIN, and key/name pairs for an online and an offline
 * payment type. Being const, every value is copied into referencing code at compile time.
 */
namespace Plugin.Extension;

public static class Consts {
	public const int PluginLicenseModuleId = 21016318;
	public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.example/38";
	public const string ElkUrl = "https://logs.elk.example";
	public const string ReleaseVersion = "0.8.21";
	public const string ReleaseType = "dev";
	public const string ProjectName = "iiko-newpay";
	public const string SourceName = "plugin";
	public const string PluginName = "NewPayPlugin";
	public const string IikoUserPin = "<IIKO_USER_PIN>";

	public const string NewPayTypeKey = "new_pay_key";
	public const string NewPayTypeName = "NewPay";

	public const string NewPayOfflineTypeKey = "new_pay_offline_key";
	public const string NewPayOfflineTypeName = "NewPayOffline";
}
