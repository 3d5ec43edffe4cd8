/*
 * Reads the name of a GUILayer. When In finds a live GUILayer, it copies the GUILayer's name to
 * nameOut and continues. Otherwise it writes "GUILayer is NULL" to errorMessage and fires Error,
 * and nameOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Get
    [VisualLogicBlock("name", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    [VisualLogicBlockDescription("Return name (String) property of GUILayer")]
    [Obsolete]
    public class GUILayernameGet : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(System.String), Name="name")]
        public Variable nameOut;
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
            // A component's name in Unity is its GameObject's name, so this returns the same
            // string that any component on that object would report.
            if (GUILayerOK) nameOut.Value = GUILayer.name;
            ActivateTrigger();
        }
    }
}
