/*
 * Wraps GUILayer.GetComponentsInParent(Type). When In fires it checks the GUILayer input, collects
 * every component of type t found on the GUILayer's GameObject and its ancestors into result, and
 * echoes t to tOut. An invalid instance fills errorMessage and fires Error, and neither output
 * changes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Do	
    [VisualLogicBlockDescription("GUILayer.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentsInParentDo : LogicBlock
    {
        //Variables
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name="result")]
        public Variable result;

        //On Initialization
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //Input trigger
        [EntryTrigger]
        public void In()
        {
            var GUILayer = GUILayerIn.Value as GUILayer;
            if (GUILayer == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This overload skips components on inactive GameObjects;
            // GUILayerGetComponentsInParentDo1 adds the includeInactive flag. With no matches,
            // result is an empty array and the block still continues.
            result.Value = GUILayer.GetComponentsInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
