//------------------------------------------------------------------------------
// Typed access to Obvobex.Altrix.Common.Properties.Resources (Resources.resx beside this file),
// written from its callers: the images and icons are blank placeholders for the missing art.
//------------------------------------------------------------------------------

namespace Obvobex.Altrix.Common.Properties {
    using System;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Obvobex.Altrix.Common.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap AddNewItem {
            get {
                object obj = ResourceManager.GetObject("AddNewItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap adorno {
            get {
                object obj = ResourceManager.GetObject("adorno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon AltrixEnterprise {
            get {
                object obj = ResourceManager.GetObject("AltrixEnterprise", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon AltrixMES {
            get {
                object obj = ResourceManager.GetObject("AltrixMES", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap Border {
            get {
                object obj = ResourceManager.GetObject("Border", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calculator {
            get {
                object obj = ResourceManager.GetObject("Calculator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Caret {
            get {
                object obj = ResourceManager.GetObject("Caret", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ChartBG {
            get {
                object obj = ResourceManager.GetObject("ChartBG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Check_Disabled {
            get {
                object obj = ResourceManager.GetObject("Check_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckMark {
            get {
                object obj = ResourceManager.GetObject("CheckMark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Clear {
            get {
                object obj = ResourceManager.GetObject("Clear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColumnSpanLess {
            get {
                object obj = ResourceManager.GetObject("ColumnSpanLess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ColumnSpanMore {
            get {
                object obj = ResourceManager.GetObject("ColumnSpanMore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Configure {
            get {
                object obj = ResourceManager.GetObject("Configure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Control_PrintDialog {
            get {
                object obj = ResourceManager.GetObject("Control_PrintDialog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CornerPicture {
            get {
                object obj = ResourceManager.GetObject("CornerPicture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Day_1 {
            get {
                object obj = ResourceManager.GetObject("Day_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Day_31 {
            get {
                object obj = ResourceManager.GetObject("Day_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Day_5 {
            get {
                object obj = ResourceManager.GetObject("Day_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Day_7 {
            get {
                object obj = ResourceManager.GetObject("Day_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DeleteItem {
            get {
                object obj = ResourceManager.GetObject("DeleteItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DesdeHasta {
            get {
                return ResourceManager.GetString("DesdeHasta", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap EnterpriseLogin_MES {
            get {
                object obj = ResourceManager.GetObject("EnterpriseLogin_MES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Error {
            get {
                object obj = ResourceManager.GetObject("Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon eventlogError {
            get {
                object obj = ResourceManager.GetObject("eventlogError", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon eventlogInfo {
            get {
                object obj = ResourceManager.GetObject("eventlogInfo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Icon eventlogWarn {
            get {
                object obj = ResourceManager.GetObject("eventlogWarn", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap Excel {
            get {
                object obj = ResourceManager.GetObject("Excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter2HS {
            get {
                object obj = ResourceManager.GetObject("Filter2HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FindHS {
            get {
                object obj = ResourceManager.GetObject("FindHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Flag_redHS {
            get {
                object obj = ResourceManager.GetObject("Flag_redHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HighlightHS {
            get {
                object obj = ResourceManager.GetObject("HighlightHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap InsertHyperlinkHS {
            get {
                object obj = ResourceManager.GetObject("InsertHyperlinkHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Mail {
            get {
                object obj = ResourceManager.GetObject("Mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Manufacturer {
            get {
                object obj = ResourceManager.GetObject("Manufacturer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap maximize {
            get {
                object obj = ResourceManager.GetObject("maximize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap minimize {
            get {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MoveFirstItem {
            get {
                object obj = ResourceManager.GetObject("MoveFirstItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MoveLastItem {
            get {
                object obj = ResourceManager.GetObject("MoveLastItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MoveNextItem {
            get {
                object obj = ResourceManager.GetObject("MoveNextItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap MovePreviousItem {
            get {
                object obj = ResourceManager.GetObject("MovePreviousItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string msg_n_Back {
            get {
                return ResourceManager.GetString("msg_n_Back", resourceCulture);
            }
        }

        internal static string msg_n_Cancel {
            get {
                return ResourceManager.GetString("msg_n_Cancel", resourceCulture);
            }
        }

        internal static string msg_n_Execute_Cap {
            get {
                return ResourceManager.GetString("msg_n_Execute_Cap", resourceCulture);
            }
        }

        internal static string msg_n_Finish {
            get {
                return ResourceManager.GetString("msg_n_Finish", resourceCulture);
            }
        }

        internal static string msg_n_Next {
            get {
                return ResourceManager.GetString("msg_n_Next", resourceCulture);
            }
        }

        internal static string msg_n_Report_Cap_Pl {
            get {
                return ResourceManager.GetString("msg_n_Report_Cap_Pl", resourceCulture);
            }
        }

        internal static string msg_q_RemoveLine {
            get {
                return ResourceManager.GetString("msg_q_RemoveLine", resourceCulture);
            }
        }

        internal static string msg_q_RemoveLines_Arg1 {
            get {
                return ResourceManager.GetString("msg_q_RemoveLines_Arg1", resourceCulture);
            }
        }

        internal static string msg_q_WantRemoveNode {
            get {
                return ResourceManager.GetString("msg_q_WantRemoveNode", resourceCulture);
            }
        }

        internal static string msg_q_WantSaveModifiedRegister {
            get {
                return ResourceManager.GetString("msg_q_WantSaveModifiedRegister", resourceCulture);
            }
        }

        internal static string msg_q_WantSaveNewRegister {
            get {
                return ResourceManager.GetString("msg_q_WantSaveNewRegister", resourceCulture);
            }
        }

        internal static string msg_q_WantToClose {
            get {
                return ResourceManager.GetString("msg_q_WantToClose", resourceCulture);
            }
        }

        internal static string msg_s_Cannot_ManuallyChangeState {
            get {
                return ResourceManager.GetString("msg_s_Cannot_ManuallyChangeState", resourceCulture);
            }
        }

        internal static string msg_s_CountItemFormat_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_CountItemFormat_Arg1", resourceCulture);
            }
        }

        internal static string msg_s_DataGridStyles_SaveNew {
            get {
                return ResourceManager.GetString("msg_s_DataGridStyles_SaveNew", resourceCulture);
            }
        }

        internal static string msg_s_EntityPendingChanges {
            get {
                return ResourceManager.GetString("msg_s_EntityPendingChanges", resourceCulture);
            }
        }

        internal static string msg_s_ExecutingReport_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_ExecutingReport_Arg1", resourceCulture);
            }
        }

        internal static string msg_s_ExecutingReportGroup_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_ExecutingReportGroup_Arg1", resourceCulture);
            }
        }

        internal static string msg_s_ExportError_001 {
            get {
                return ResourceManager.GetString("msg_s_ExportError_001", resourceCulture);
            }
        }

        internal static string msg_s_Filter_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_Filter_Arg1", resourceCulture);
            }
        }

        internal static string msg_s_FilterConfiguration {
            get {
                return ResourceManager.GetString("msg_s_FilterConfiguration", resourceCulture);
            }
        }

        internal static string msg_s_FormErrorsFound_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_FormErrorsFound_Arg1", resourceCulture);
            }
        }

        internal static string msg_s_InvalidPropertyValue_Arg1 {
            get {
                return ResourceManager.GetString("msg_s_InvalidPropertyValue_Arg1", resourceCulture);
            }
        }

        internal static string msg_t_Enterprise {
            get {
                return ResourceManager.GetString("msg_t_Enterprise", resourceCulture);
            }
        }

        internal static string msg_t_Error {
            get {
                return ResourceManager.GetString("msg_t_Error", resourceCulture);
            }
        }

        internal static string msg_t_FieldsValidation {
            get {
                return ResourceManager.GetString("msg_t_FieldsValidation", resourceCulture);
            }
        }

        internal static string msg_t_InvalidPropertyValue {
            get {
                return ResourceManager.GetString("msg_t_InvalidPropertyValue", resourceCulture);
            }
        }

        internal static string msg_t_Warning {
            get {
                return ResourceManager.GetString("msg_t_Warning", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap MultiSelection {
            get {
                object obj = ResourceManager.GetObject("MultiSelection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NavigatorBottom {
            get {
                object obj = ResourceManager.GetObject("NavigatorBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NavigatorInner {
            get {
                object obj = ResourceManager.GetObject("NavigatorInner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap openHS {
            get {
                object obj = ResourceManager.GetObject("openHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pdf {
            get {
                object obj = ResourceManager.GetObject("pdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Printer {
            get {
                object obj = ResourceManager.GetObject("Printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PropertiesHS {
            get {
                object obj = ResourceManager.GetObject("PropertiesHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PropertiesQueryHS {
            get {
                object obj = ResourceManager.GetObject("PropertiesQueryHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RowSpanLess {
            get {
                object obj = ResourceManager.GetObject("RowSpanLess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RowSpanMore {
            get {
                object obj = ResourceManager.GetObject("RowSpanMore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveItem {
            get {
                object obj = ResourceManager.GetObject("SaveItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap separador {
            get {
                object obj = ResourceManager.GetObject("separador", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon SingleMessage {
            get {
                object obj = ResourceManager.GetObject("SingleMessage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap Splitter {
            get {
                object obj = ResourceManager.GetObject("Splitter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TableHS {
            get {
                object obj = ResourceManager.GetObject("TableHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UndoBarButtonCommand {
            get {
                object obj = ResourceManager.GetObject("UndoBarButtonCommand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap UniqueSelection {
            get {
                object obj = ResourceManager.GetObject("UniqueSelection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VSObject_Field {
            get {
                object obj = ResourceManager.GetObject("VSObject_Field", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Web {
            get {
                object obj = ResourceManager.GetObject("Web", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ZoomHS {
            get {
                object obj = ResourceManager.GetObject("ZoomHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
