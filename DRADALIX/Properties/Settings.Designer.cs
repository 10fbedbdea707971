namespace DRADALIX.Properties {
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default {
			get {
				return defaultInstance;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("admin.dat")]
		public string AdminFile {
			get {
				return ((string)(this["AdminFile"]));
			}
			set {
				this["AdminFile"] = value;
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Logs")]
		public string LogDir {
			get {
				return ((string)(this["LogDir"]));
			}
			set {
				this["LogDir"] = value;
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("1434031")]
		public string OfficeSignature {
			get {
				return ((string)(this["OfficeSignature"]));
			}
			set {
				this["OfficeSignature"] = value;
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		[global::System.Configuration.DefaultSettingValueAttribute("https://form.stat.gov.pl/uwd/uslugawysylkidanych.asmx")]
		public string DRADALIX_pl_gov_stat_form_UslugaWysylkiDanych {
			get {
				return ((string)(this["DRADALIX_pl_gov_stat_form_UslugaWysylkiDanych"]));
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool DeleteSentData {
			get {
				return ((bool)(this["DeleteSentData"]));
			}
			set {
				this["DeleteSentData"] = value;
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("False")]
		public bool SaveSentData {
			get {
				return ((bool)(this["SaveSentData"]));
			}
			set {
				this["SaveSentData"] = value;
			}
		}
	}
}
