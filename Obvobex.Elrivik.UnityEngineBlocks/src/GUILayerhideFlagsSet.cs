/*
 * Writes the hideFlags property of a GUILayer. In checks the instance, assigns the hideFlags input
 * to it, and then exposes the same instance on GUILayerOut so later blocks can keep working on it.
 * A missing instance goes to the Error trigger, and GUILayerOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Set
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUILayer")]
    [VisualLogicBlock("hideFlags", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set")]
    [Obsolete]
    public class GUILayerhideFlagsSet : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
        public Variable GUILayerOut;
        [Parameter(VariableType.Out, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var GUILayer = GUILayerIn.Value as GUILayer;
            var GUILayerOK = (GUILayer != null);
            if (!GUILayerOK)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The cast unboxes the HideFlags input, so a null value throws before GUILayerOut is
            // written and before any trigger fires.
            if (GUILayerOK) GUILayer.hideFlags = (HideFlags)hideFlagsIn.Value;
            GUILayerOut.Value = GUILayer;
            ActivateTrigger();
        }
    }
}
