/*
 * Copies a GameObject's layer number to an output when In runs. A null, mistyped or destroyed
 * input writes an error message and fires "Error", and layerOut keeps its earlier value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return layer (Int32) property of GameObject
	/// </summary>
    [VisualLogicBlock("layer", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return layer (Int32) property of GameObject")]
    public class GameObjectlayerGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        public Variable layerOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject instance = GameObjectIn.Value as GameObject;
            if (instance == null)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The layer is an index from 0 to 31. Shifting gives a mask bit, so 1 << 8 is 256 for
            // layer 8.
            layerOut.Value = instance.layer;
            base.ActivateTrigger();

        }		
    }	
}
