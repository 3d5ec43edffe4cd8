/*
 * Reads the hideFlags property of a GUILayer. In casts the input; when the input is missing or
 * destroyed, it reports "GUILayer is NULL" through errorMessage and the Error trigger, and
 * otherwise it copies hideFlags to hideflagsOut before continuing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Get
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUILayer")]
    [VisualLogicBlock("hideFlags", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [Obsolete]
    public class GUILayerhideFlagsGet : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;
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
            // GUILayerOK holds the result of Unity's overloaded != check, so a destroyed GUILayer
            // counts as missing just like a null or non-GUILayer value.
            var GUILayerOK = (GUILayer != null);
            if (!GUILayerOK)
            {
                errorMessage.Value = "GUILayer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (GUILayerOK) hideflagsOut.Value = GUILayer.hideFlags;
            ActivateTrigger();
        }
    }
}
