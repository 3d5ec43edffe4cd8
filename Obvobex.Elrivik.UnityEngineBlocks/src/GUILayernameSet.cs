/*
 * Renames a GUILayer. In checks the instance, assigns the name input to it, and passes the same
 * instance on through GUILayerOut for later blocks. A null, destroyed or non-GUILayer input writes
 * errorMessage and fires the Error trigger, and GUILayerOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Set
    [VisualLogicBlock("name", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set")]
    [VisualLogicBlockDescription("Sets name (String) property of GUILayer")]
    [Obsolete]
    public class GUILayernameSet : LogicBlock
    {
        public Variable GUILayerIn;
        [Parameter(VariableType.In, typeof(System.String), Name="name")]
        public Variable nameIn;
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
            // Setting a component's name in Unity renames its GameObject, so the change is seen by
            // every component on that object. The string cast lets a null input through.
            if (GUILayerOK) GUILayer.name = (System.String)nameIn.Value;
            GUILayerOut.Value = GUILayer;
            ActivateTrigger();
        }
    }
}
