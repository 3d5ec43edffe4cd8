/*
 * Wraps the two-argument GUILayer.GetComponentsInChildren. When In fires it checks the GUILayer
 * input, gathers every component of type t from the GUILayer's GameObject and its descendants into
 * result, and can include inactive ones. Both inputs, t and includeInactive, are copied to their
 * matching outputs after the call. A missing, destroyed or non-GUILayer instance sets errorMessage
 * and fires Error before either echo happens.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Do	
    [VisualLogicBlockDescription("GUILayer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentsInChildrenDo1 : LogicBlock
    {
        //Variables
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;
        /// <summary>
        /// includeInactive is an in and out pair, like t: the input feeds the call, and the output
        /// mirrors it so later blocks can reuse the same value.
        /// </summary>
        [Parameter(VariableType.In, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(bool), Name="includeInactive")]
        public Variable includeInactiveOut;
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

            // (bool) unboxes the input, so a null or non-bool includeInactive throws instead of
            // reaching Error. When the flag is true, components on inactive descendants are
            // included as well.
            result.Value = GUILayer.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
