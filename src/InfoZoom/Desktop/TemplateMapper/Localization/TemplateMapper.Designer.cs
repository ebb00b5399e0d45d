namespace InfoZoom.Desktop.TemplateMapper.Localization {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TemplateMapper {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TemplateMapper() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IZLocalization.Localization.Resources.TemplateMapper", typeof(TemplateMapper).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die alle Felder im Zuordnungsvorschlag wurden zugeordnet ähnelt.
        /// </summary>
        public static string DatasourceMappingView_AllFieldsMapped {
            get {
                return ResourceManager.GetString("DatasourceMappingView_AllFieldsMapped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenquell-Felder ähnelt.
        /// </summary>
        public static string DatasourceMappingView_DatasourceFields_Title {
            get {
                return ResourceManager.GetString("DatasourceMappingView_DatasourceFields_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datentyp ähnelt.
        /// </summary>
        public static string DatasourceMappingView_Datatype_DataGridHeader {
            get {
                return ResourceManager.GetString("DatasourceMappingView_Datatype_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name ähnelt.
        /// </summary>
        public static string DatasourceMappingView_FilterText {
            get {
                return ResourceManager.GetString("DatasourceMappingView_FilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Format ähnelt.
        /// </summary>
        public static string DatasourceMappingView_Format_DataGridHeader {
            get {
                return ResourceManager.GetString("DatasourceMappingView_Format_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feldname ähnelt.
        /// </summary>
        public static string DatasourceMappingView_Name_DataGridHeader {
            get {
                return ResourceManager.GetString("DatasourceMappingView_Name_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übereinstimmende Felder nicht gefunden ähnelt.
        /// </summary>
        public static string DatasourceMappingView_NoMatches {
            get {
                return ResourceManager.GetString("DatasourceMappingView_NoMatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Attribute hinzugefügt ähnelt.
        /// </summary>
        public static string ExternalQueryWindow_InsertedAttributesHeader {
            get {
                return ResourceManager.GetString("ExternalQueryWindow_InsertedAttributesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schließen ähnelt.
        /// </summary>
        public static string ExternalQueryWindow_Ok_Button {
            get {
                return ResourceManager.GetString("ExternalQueryWindow_Ok_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sagen sie #1 TemplateAttribute # 2 DatasourceField # 3 Format ähnelt.
        /// </summary>
        public static string ExternalQueryWindow_Text2 {
            get {
                return ResourceManager.GetString("ExternalQueryWindow_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenquell-Felder ähnelt.
        /// </summary>
        public static string MappingResultsView_Datasource_DataGridHeader {
            get {
                return ResourceManager.GetString("MappingResultsView_Datasource_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feldname ähnelt.
        /// </summary>
        public static string MappingResultsView_FilterText {
            get {
                return ResourceManager.GetString("MappingResultsView_FilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorlagenfelder ähnelt.
        /// </summary>
        public static string MappingResultsView_Template_DataGridHeader {
            get {
                return ResourceManager.GetString("MappingResultsView_Template_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugeordnete Felder ähnelt.
        /// </summary>
        public static string MappingResultsView_Title {
            get {
                return ResourceManager.GetString("MappingResultsView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Test erfolgreich ähnelt.
        /// </summary>
        public static string MessageBox_TestSuccessfull {
            get {
                return ResourceManager.GetString("MessageBox_TestSuccessfull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string TemplateMapper_Abort_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_Abort_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Mapping ähnelt.
        /// </summary>
        public static string TemplateMapper_AddMapping_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_AddMapping_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinzufügen der Attributen  ähnelt.
        /// </summary>
        public static string TemplateMapper_AppendAttributes_CheckBox {
            get {
                return ResourceManager.GetString("TemplateMapper_AppendAttributes_CheckBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anhängen ähnelt.
        /// </summary>
        public static string TemplateMapper_AppendData_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_AppendData_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Löschen aller Mapping-Regeln ähnelt.
        /// </summary>
        public static string TemplateMapper_DeleteAllMappings_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_DeleteAllMappings_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mapping löschen ähnelt.
        /// </summary>
        public static string TemplateMapper_DeleteMapping_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_DeleteMapping_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugeordneten Felder ausblenden ähnelt.
        /// </summary>
        public static string TemplateMapper_HideMappedFields_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_HideMappedFields_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatisch zuordnen ähnelt.
        /// </summary>
        public static string TemplateMapper_MapAutomaticly_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_MapAutomaticly_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktualisieren ähnelt.
        /// </summary>
        public static string TemplateMapper_RefreshTable_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_RefreshTable_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Änderungen übernehmen ähnelt.
        /// </summary>
        public static string TemplateMapper_SaveMappings_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_SaveMappings_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zugeordnete Felder anzeigen ähnelt.
        /// </summary>
        public static string TemplateMapper_ShowMappedFields_Button {
            get {
                return ResourceManager.GetString("TemplateMapper_ShowMappedFields_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Template Mapper ähnelt.
        /// </summary>
        public static string TemplateMapper_WindowTitle {
            get {
                return ResourceManager.GetString("TemplateMapper_WindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenquelle zugeordnet ähnelt.
        /// </summary>
        public static string TemplateMappingView_AllAttributesMapped {
            get {
                return ResourceManager.GetString("TemplateMappingView_AllAttributesMapped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datentyp ähnelt.
        /// </summary>
        public static string TemplateMappingView_Datatype_DataGridHeader {
            get {
                return ResourceManager.GetString("TemplateMappingView_Datatype_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name ähnelt.
        /// </summary>
        public static string TemplateMappingView_FilterText {
            get {
                return ResourceManager.GetString("TemplateMappingView_FilterText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Format ähnelt.
        /// </summary>
        public static string TemplateMappingView_Format_DataGridHeader {
            get {
                return ResourceManager.GetString("TemplateMappingView_Format_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Attribut ähnelt.
        /// </summary>
        public static string TemplateMappingView_Name_DataGridHeader {
            get {
                return ResourceManager.GetString("TemplateMappingView_Name_DataGridHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übereinstimmende Felder nicht gefunden ähnelt.
        /// </summary>
        public static string TemplateMappingView_NoMatches {
            get {
                return ResourceManager.GetString("TemplateMappingView_NoMatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorlagen-Attribute ähnelt.
        /// </summary>
        public static string TemplateMappingView_TemplateAttributes {
            get {
                return ResourceManager.GetString("TemplateMappingView_TemplateAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abrechen ähnelt.
        /// </summary>
        public static string TestWindow_Abort_Button {
            get {
                return ResourceManager.GetString("TestWindow_Abort_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anhängen ähnelt.
        /// </summary>
        public static string TestWindow_Append_Button {
            get {
                return ResourceManager.GetString("TestWindow_Append_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinzufügen der Attributen ähnelt.
        /// </summary>
        public static string TestWindow_AppendAttributes_CheckBox {
            get {
                return ResourceManager.GetString("TestWindow_AppendAttributes_CheckBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datensatz hinzufügen ähnelt.
        /// </summary>
        public static string TestWindow_AppendData_Button {
            get {
                return ResourceManager.GetString("TestWindow_AppendData_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung: Es sollten die Importnamen nicht eingeschaltet werden, wenn ähnelt..
        /// </summary>
        public static string TestWindow_DontUseImportNamesWarning {
            get {
                return ResourceManager.GetString("TestWindow_DontUseImportNamesWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinzugefügte Attribute ähnelt.
        /// </summary>
        public static string TestWindow_InsertedAttributesHeader {
            get {
                return ResourceManager.GetString("TestWindow_InsertedAttributesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehlende Attribute hinzugefügt ähnelt.
        /// </summary>
        public static string TestWindow_MissingAttributesHeader {
            get {
                return ResourceManager.GetString("TestWindow_MissingAttributesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ok ähnelt.
        /// </summary>
        public static string TestWindow_Ok_Button {
            get {
                return ResourceManager.GetString("TestWindow_Ok_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktualllisieren ähnelt.
        /// </summary>
        public static string TestWindow_RefreshTable_Button {
            get {
                return ResourceManager.GetString("TestWindow_RefreshTable_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mapper anzeigen ähnelt.
        /// </summary>
        public static string TestWindow_ShowMapper_Button {
            get {
                return ResourceManager.GetString("TestWindow_ShowMapper_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Test ähnelt.
        /// </summary>
        public static string TestWindow_Title {
            get {
                return ResourceManager.GetString("TestWindow_Title", resourceCulture);
            }
        }
    }
}
