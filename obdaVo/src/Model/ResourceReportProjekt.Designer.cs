namespace obdaVo.Model {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceReportProjekt {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceReportProjekt() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("obdaVo.Model.ResourceReportProjekt", typeof(ResourceReportProjekt).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AnzahlPressungen {
            get {
                return ResourceManager.GetString("AnzahlPressungen", resourceCulture);
            }
        }

        internal static string Bediener {
            get {
                return ResourceManager.GetString("Bediener", resourceCulture);
            }
        }

        internal static string Bemerkung {
            get {
                return ResourceManager.GetString("Bemerkung", resourceCulture);
            }
        }

        internal static string Datum {
            get {
                return ResourceManager.GetString("Datum", resourceCulture);
            }
        }

        internal static string DatumProjektbeginn {
            get {
                return ResourceManager.GetString("DatumProjektbeginn", resourceCulture);
            }
        }

        internal static string DatumProjektende {
            get {
                return ResourceManager.GetString("DatumProjektende", resourceCulture);
            }
        }

        internal static string Druckeinheit {
            get {
                return ResourceManager.GetString("Druckeinheit", resourceCulture);
            }
        }

        internal static string ErreichterDruck {
            get {
                return ResourceManager.GetString("ErreichterDruck", resourceCulture);
            }
        }

        internal static string ErreichterDruckLaufenderMotor {
            get {
                return ResourceManager.GetString("ErreichterDruckLaufenderMotor", resourceCulture);
            }
        }

        internal static string ErreichterDruckStehenderMotor {
            get {
                return ResourceManager.GetString("ErreichterDruckStehenderMotor", resourceCulture);
            }
        }

        internal static string ErreichterStrom {
            get {
                return ResourceManager.GetString("ErreichterStrom", resourceCulture);
            }
        }

        internal static string FehlerKlassen {
            get {
                return ResourceManager.GetString("FehlerKlassen", resourceCulture);
            }
        }

        internal static string FehlerTemperatur {
            get {
                return ResourceManager.GetString("FehlerTemperatur", resourceCulture);
            }
        }

        internal static string FehlerTyp1 {
            get {
                return ResourceManager.GetString("FehlerTyp1", resourceCulture);
            }
        }

        internal static string FehlerTyp2 {
            get {
                return ResourceManager.GetString("FehlerTyp2", resourceCulture);
            }
        }

        internal static string Firma {
            get {
                return ResourceManager.GetString("Firma", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Gator_Eye_Logo {
            get {
                object obj = ResourceManager.GetObject("Gator_Eye_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string GesamtwerteSeitHerstellung {
            get {
                return ResourceManager.GetString("GesamtwerteSeitHerstellung", resourceCulture);
            }
        }

        internal static string GewartetAm {
            get {
                return ResourceManager.GetString("GewartetAm", resourceCulture);
            }
        }

        internal static string HergestelltAm {
            get {
                return ResourceManager.GetString("HergestelltAm", resourceCulture);
            }
        }

        internal static string Kommentar {
            get {
                return ResourceManager.GetString("Kommentar", resourceCulture);
            }
        }

        internal static string Kunde {
            get {
                return ResourceManager.GetString("Kunde", resourceCulture);
            }
        }

        internal static string LetzteDruckunterschreitungen {
            get {
                return ResourceManager.GetString("LetzteDruckunterschreitungen", resourceCulture);
            }
        }

        internal static string ListeErreichteDruckwerte {
            get {
                return ResourceManager.GetString("ListeErreichteDruckwerte", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap logo_milalio {
            get {
                object obj = ResourceManager.GetObject("logo_milalio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo_zenmebex {
            get {
                object obj = ResourceManager.GetObject("logo_zenmebex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo_dalneto {
            get {
                object obj = ResourceManager.GetObject("logo_dalneto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo_quadalin {
            get {
                object obj = ResourceManager.GetObject("logo_quadalin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string MindestSollwertDruck {
            get {
                return ResourceManager.GetString("MindestSollwertDruck", resourceCulture);
            }
        }

        internal static string Projekt {
            get {
                return ResourceManager.GetString("Projekt", resourceCulture);
            }
        }

        internal static string Projektauswertung {
            get {
                return ResourceManager.GetString("Projektauswertung", resourceCulture);
            }
        }

        internal static string ReportTitel {
            get {
                return ResourceManager.GetString("ReportTitel", resourceCulture);
            }
        }

        internal static string Seriennummer {
            get {
                return ResourceManager.GetString("Seriennummer", resourceCulture);
            }
        }

        internal static string ServiceIntervall {
            get {
                return ResourceManager.GetString("ServiceIntervall", resourceCulture);
            }
        }

        internal static string TabelleAnzahlDruckunterschreitungen {
            get {
                return ResourceManager.GetString("TabelleAnzahlDruckunterschreitungen", resourceCulture);
            }
        }

        internal static string TabelleAnzahlPressungen {
            get {
                return ResourceManager.GetString("TabelleAnzahlPressungen", resourceCulture);
            }
        }

        internal static string TabelleBetriebsstunden {
            get {
                return ResourceManager.GetString("TabelleBetriebsstunden", resourceCulture);
            }
        }

        internal static string TabelleDruckunterschreitungManuell {
            get {
                return ResourceManager.GetString("TabelleDruckunterschreitungManuell", resourceCulture);
            }
        }

        internal static string TabelleDruckunterschreitungMotor {
            get {
                return ResourceManager.GetString("TabelleDruckunterschreitungMotor", resourceCulture);
            }
        }

        internal static string TabelleDruckwerte {
            get {
                return ResourceManager.GetString("TabelleDruckwerte", resourceCulture);
            }
        }

        internal static string TabelleStatistikMax {
            get {
                return ResourceManager.GetString("TabelleStatistikMax", resourceCulture);
            }
        }

        internal static string TabelleStatistikMin {
            get {
                return ResourceManager.GetString("TabelleStatistikMin", resourceCulture);
            }
        }

        internal static string TabelleStatistikMittel {
            get {
                return ResourceManager.GetString("TabelleStatistikMittel", resourceCulture);
            }
        }

        internal static string TabelleStatistikStdAbw {
            get {
                return ResourceManager.GetString("TabelleStatistikStdAbw", resourceCulture);
            }
        }

        internal static string TabelleStromaufnahme {
            get {
                return ResourceManager.GetString("TabelleStromaufnahme", resourceCulture);
            }
        }

        internal static string TabelleStromwerte {
            get {
                return ResourceManager.GetString("TabelleStromwerte", resourceCulture);
            }
        }

        internal static string TitelMaschinenprotokoll {
            get {
                return ResourceManager.GetString("TitelMaschinenprotokoll", resourceCulture);
            }
        }

        internal static string Uhrzeit {
            get {
                return ResourceManager.GetString("Uhrzeit", resourceCulture);
            }
        }

        internal static string Unterschrift {
            get {
                return ResourceManager.GetString("Unterschrift", resourceCulture);
            }
        }

        internal static string WerteSeitLetzterWartung {
            get {
                return ResourceManager.GetString("WerteSeitLetzterWartung", resourceCulture);
            }
        }

        internal static string Zaehlerstand {
            get {
                return ResourceManager.GetString("Zaehlerstand", resourceCulture);
            }
        }
    }
}
