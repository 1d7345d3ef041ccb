/*
 * Holds the lookup tables a batch UI offers: basic operations with their parameter lists, read
 * from BasicOperations.xml when the helper is constructed, and panel filter categories keyed by
 * caption, each with its value choices. The constructor loads only the operations; the filter
 * table starts empty and is filled by the SetPanelFilter_ methods, where SetPanelFilter_PanelTypes
 * resets it and the version and customer setters add to it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Services;
using BatchOperationsCommon;
using WpfBatchControlLib.Model;

namespace WpfBatchControlLib.Helper
{
    public class GeneralHelper
    {
        public Dictionary<string, ActionParamItem> BasicOperationList { get; set; }
        /// <summary>
        /// Keyed by filter caption; each FilterItem.ValList supplies the choices offered for that
        /// caption.
        /// </summary>
        public Dictionary<string, FilterItem> PanelFilerList { get; set; }

        public GeneralHelper()
        {
            BasicOperationList = new Dictionary<string, ActionParamItem>();
            PanelFilerList = new Dictionary<string, FilterItem>();
            LoadBasicOperations();
        }

        public void SetPanelFilter_PanelTypes(List<string> deviceTypes)
        {
            // Clearing first lets this method run again without Dictionary.Add throwing on the
            // fixed captions; it must run before the version and customer setters, because it
            // discards their entries.
            PanelFilerList.Clear();
            PanelFilerList.Add("Panel Type", new FilterItem { ValList = deviceTypes });
            PanelFilerList.Add("Add parameter to filter", new FilterItem { ValList = new List<string>
            {
            }});
            PanelFilerList.Add("Communication", new FilterItem
            {
                ValList = new List<string>
                {
                    "TCPIP", "GSM", "Modem", "GPRS", "Cloud"
                }
            });
        }


        public void SetPanelFilter_Communications(List<string> comms)
        {
        }

        public void SetPanelFilter_PanelVers(List<string> vers)
        {
            // Dictionary.Add throws ArgumentException if "Panel Version" is already present, so
            // call this once after each reset by SetPanelFilter_PanelTypes.
            PanelFilerList.Add("Panel Version", new FilterItem { ValList = vers });
        }

        public void SetPanelFilter_CustomerID(List<string> custs)
        {
            // Same once-per-reset rule as the version setter, here for the "CustomerID" key.
            PanelFilerList.Add("CustomerID", new FilterItem { ValList = custs });
        }


       
        private void LoadPanelFilters()
        {
            PanelFilerList.Add("Panel Type", new FilterItem
            {
                ValList = new List<string>
                {
                    "Any","Agility", 
                    "LightSys", 
                    "WiComm"
                }
            });
            PanelFilerList.Add("Add parameter to filter", new FilterItem { ValList = new List<string>
            {
            }});
            PanelFilerList.Add("Communication", new FilterItem
            {
                ValList = new List<string>
                {
                    "Any","TCPIP", "GPRS", "Cloud"
                }             
            });           
            PanelFilerList.Add("Panel Version", new FilterItem
            {
                ValList = new List<string>
                {
                    "Any","2.56", 
                    "1.78",
                    "2.56",
                    "1.11"
                }
            });
            PanelFilerList.Add("CustomerID", new FilterItem
            {
                ValList = new List<string>
                {
                    "Any","0EN", 
                    "1HB", 
                    "0RT", "2FT"
                }
            });
        }


        private void LoadBasicOperations()
        {
            XmlNode operationsData = XMLE.ReadFromFile("BasicOperations.xml");

            // With no XML data the method returns before adding anything, leaving
            // BasicOperationList completely empty, without even the "Action ..." entry.
            if (operationsData == null)
            {
                return;
            }

            // An entry with no parameters is added ahead of the operations read from the file.
            BasicOperationList.Add("Action ...", new ActionParamItem 
            { 
                ActionParamList = new List<ActionParam> { 
                    
                } 
            });
            // Enumerating an XmlNode visits its child nodes; each becomes one BasicOperation whose
            // parameters are copied field by field into ActionParam objects (Command to Cmd, Value
            // to Val).
            foreach (XmlNode operationNode in operationsData)
            {
                BasicOperation tmp = new BasicOperation(operationNode);
                var param = new List<ActionParam>();
                foreach (OperationParameter p in tmp.Parameters)
                {
                    param.Add(new ActionParam
                    {
                        Name = p.Name,
                        Cmd = p.Command,
                        Val = p.Value
                    });                   
                }
                
                // Operation names are dictionary keys, so a repeated name, or one equal to "Action
                // ...", throws ArgumentException and stops loading the remaining nodes.
                BasicOperationList.Add(tmp.Name, new ActionParamItem { ActionParamList = param });
            }
        }
        
    }
}
