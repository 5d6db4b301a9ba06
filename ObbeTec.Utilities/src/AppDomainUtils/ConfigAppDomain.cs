/*
 * Stores and reads named settings in the current AppDomain's data slots, which any code loaded in
 * the same domain can read. GetValue and SetValue are the only access paths; the other members fix
 * a key and a default around them. InitAppDomain stores the product and sub-product values that
 * ApplicationData uses to build its folders. Those paths therefore follow the resource defaults
 * until it runs. The Is* checks compare the stored sub-product values against fixed strings.
 */
using ObbeTec.ProgressBar;
using ObbeTec.Utilities.WebUtils;
using Autodesk.Revit.DB;
using System;

namespace ObbeTec.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// Reads the "...LibraryPathFull" key, which is not the "...LibraryPath" key that
        /// SetComponentLibaryPath writes.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPath()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                ConfigAppDomain.SetValue("ObbeTec.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return ConfigAppDomain.GetValue("ObbeTec.Domain.LibraryPath", "");
            }
            catch
            {

            }

            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return ConfigAppDomain.GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {

            }

            return "";
        }

        /// <summary>
        /// These key names are public and not read-only, so changing one at run time moves both its
        /// getter and its setter to a different slot.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Storing null makes GetValue return its default again. Errors are swallowed, so a failed
        /// write is silent.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the stored object's ToString. It returns defaulValue when the slot is unset or
        /// null, or when reading throws.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object value = AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    return defaulValue;
                }
            }
            catch
            {

            }

            return defaulValue;
        }        

        /// <summary>
        /// Uses an exact, case-sensitive match on "DOCUMENTATION" under either the plain or the CLT
        /// sub-product key.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductF75", "") == "DOCUMENTATION")
            {
                return true;
            }

            if (ConfigAppDomain.GetValue("ApplicationData_SubProductF75CLT", "") == "DOCUMENTATION")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks only the plain sub-product key, never the CLT key that IsSmartDocumentation also
        /// consults.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            // NOTE: SubProduct "OAK" uses the same UI and logic as "CLT"
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductF75", "") == "CLT" ||
                ConfigAppDomain.GetValue("ApplicationData_SubProductF75", "") == "OAK")
            {
                return true;
            }

            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }

            if (IsSmartDocumentation())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each SetValue swallows its own errors, so the outer catch mainly covers
        /// Progress.HideCancelButton. The active function is reset to empty on every call.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF75, string ApplicationData_SubProductF75, string HelpURL)
        {
            try
            {                
                // Help
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.LocalizationLanguage", LocalizationLanguage);
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.HelpURL", HelpURL);
                ConfigAppDomain.SetValue("ApplicationData_ProductF75", ApplicationData_ProductF75);
                ConfigAppDomain.SetValue("ApplicationData_SubProductF75", ApplicationData_SubProductF75);                
                Progress.HideCancelButton();

                // Clear
                ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The display name is stored even if the base initialisation failed partway.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductF75, string ApplicationData_SubProductF75, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductF75, ApplicationData_SubProductF75, HelpURL);
            ConfigAppDomain.SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // Falls back to "tools4revit" when no component name has been stored.
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsF75.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.ProgramDataForlder", "");
        }

        /// <summary>
        /// The URL comes from the HelpURL key that InitAppDomain stores. Errors while opening the
        /// link are swallowed.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string lLink = GetHelpUrl();

                if (lLink != null)
                {                    
                    HttpLinkLauncher.OpenLink(lLink);
                }
            }
            catch (Exception)
            {
            }
        }        

        public static string GetHelpUrl(string defaultValue="")
        { 
            return ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsF75.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                ConfigAppDomain.SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {

            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return ConfigAppDomain.GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {

            }

            return "";
        }

        /// <summary>
        /// The key is the AppGuid parameter value plus "HelpUrl": a value of "X" reads "XHelpUrl".
        /// A missing or blank parameter, an unset key, or any error gives an empty string.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                Ac.Products.Parameter parameterAppGuid = component.Parameters.Find(x => x.Key == "AppGuid");

                if (parameterAppGuid != null && !string.IsNullOrWhiteSpace(parameterAppGuid.Value))
                {
                    string value = ConfigAppDomain.GetValue(parameterAppGuid.Value + "HelpUrl", "");

                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        return value;
                    }
                }
            }
            catch
            {

            }
  

            return string.Empty;
        }
        /// <summary>
        /// Set 2 or 3 letters language. Default is 'en'. Blank assume 'en'.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // A null or blank value is stored as "en". Any other value is stored as given, without
            // checking its length.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }

            ConfigAppDomain.SetValue(ConfigAppDomain.DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue="en")
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to "TOOLS 4 BIM" when no panel name has been stored.
            return ConfigAppDomain.GetValue(ConfigAppDomain.SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
