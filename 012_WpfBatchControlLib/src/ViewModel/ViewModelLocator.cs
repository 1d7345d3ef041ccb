/*
 * Holds one static, lazily created instance of each shared view model and helper, and hands out
 * the same instance on every later call. Constructor arguments take effect only on the first call
 * that creates an instance; later calls return the existing object and ignore those arguments. The
 * two editor accessors are the exception: they rebind their view on every call, and the panel
 * editor also rebinds its list.
 */
using GalaSoft.MvvmLight;
using BatchOperationsCommon;
using System.Collections.Generic;
using WpfBatchControlLib.Controls;
using WpfBatchControlLib.Model;
using WpfBatchControlLib.Helper;
using System.Windows;

namespace WpfBatchControlLib.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
         #region -- INSTANCES --
        /// <summary>
        /// Each field stays null until its accessor first runs. No code here ever clears it, so an
        /// instance lives as long as the static class state.
        /// </summary>
        private static BatchVM instBatchVM = null;
        private static ViewModelBase instBatchOperationVM = null;
        private static ViewModelBase instScenarioVM = null;

        private static DefineActionVM instDefineActionVM = null;
        private static PanelFilterVM instPanelFilterVM = null;

        private static GeneralHelper instFileLoader = null;

        private static PanelEditorVM instPanelEditorVM = null;

        private static ReportPanelEditorVM instReportPanelEditorVM = null;
        #endregion
        
        #region -- CONSTRUCTORS --
        /// <summary>
        /// Initializes a new instance of the ViewModelLocator class.
        /// </summary>
        private ViewModelLocator()
        {
        }
        #endregion

        #region -- PROPERTIES --
        /// <summary>
        /// Gets the filter loader instance.
        /// </summary>
        public static GeneralHelper InstanceFilterLoader
        {
            get
            {
                // The helper is created on first access and shared afterwards.
                if (instFileLoader == null)
                {
                    instFileLoader = new GeneralHelper();
                }

                return instFileLoader;
            }
        }

        public static ViewModelBase InstanceBatchVM
        {
            get 
            {
                if (instBatchVM == null)
                {
                    instBatchVM = new BatchVM();
                }
                return instBatchVM;
            }
        }

        /// <summary>
        /// The parent only matters on the first call. A later call such as
        /// InstanceBatchOperationVM(null) returns the instance built with the first parent. The
        /// result is typed as ViewModelBase, so callers cast it to TabBatchOperationVM.
        /// </summary>
        public static ViewModelBase InstanceBatchOperationVM(BatchVM parent)
        {
            if (instBatchOperationVM == null)
            {
                instBatchOperationVM = new TabBatchOperationVM(parent);
            }

            return instBatchOperationVM;
        }

        /// <summary>
        /// Both the parent and the panel list are fixed by the first call, so the scenario view
        /// model keeps filtering the list it received first.
        /// </summary>
        public static ViewModelBase InstanceScenarioVM(BatchVM parent, List<PanelDeviceVM> dbList)
        {
            if (instScenarioVM == null)
            {
                instScenarioVM = new TabScenarioVM(parent, dbList);
            }

            return instScenarioVM;
        }

        public static DefineActionVM InstanceDefineActionVM(Dictionary<string, ActionParamItem> availableActionParamList)
        {
            if (instDefineActionVM == null)
            {
                instDefineActionVM = new DefineActionVM(availableActionParamList);
            }

            return instDefineActionVM;
        }

        public static PanelFilterVM InstancePanelFilterVM(Dictionary<string, FilterItem> initList)
        {
            if (instPanelFilterVM == null)
            {
               
                instPanelFilterVM = new PanelFilterVM(initList);
            }

            return instPanelFilterVM;
        }

        /// <summary>
        /// SetView and SetListPanels run on every call, including with null arguments, so each call
        /// replaces the editor's view and list with whatever is passed.
        /// </summary>
        public static PanelEditorVM InstancePanelEditorVM(Window view, List<PanelDeviceVM> dbDeviceList)
        {
            if (instPanelEditorVM == null)
            {
                instPanelEditorVM = new PanelEditorVM();
            }
            instPanelEditorVM.SetView(view);
            instPanelEditorVM.SetListPanels(dbDeviceList);

            return instPanelEditorVM;
        }

        /// <summary>
        /// The panel list is used only when the instance is created, but the view is rebound on
        /// every call.
        /// </summary>
        public static ReportPanelEditorVM InstanceReportPanelEditorVM(Window view, List<ReportPanelVM> listReportPanels)
        {
            if (instReportPanelEditorVM == null)
            {
                instReportPanelEditorVM = new ReportPanelEditorVM(listReportPanels);
            }
            instReportPanelEditorVM.SetView(view);

            return instReportPanelEditorVM;
        }
        #endregion

    }
}
