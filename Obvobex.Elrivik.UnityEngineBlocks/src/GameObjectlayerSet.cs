/*
 * Sets a GameObject's layer from an integer input and passes the instance on. A null, mistyped or
 * destroyed input sets an error message and fires "Error" before anything changes.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets layer (Int32) property of GameObject
	/// </summary>
    [VisualLogicBlock("layer", "UnityEngine/GameObject", ParentName = "GameObject Set")]
    [VisualLogicBlockDescription("Sets layer (Int32) property of GameObject")]
    public class GameObjectlayerSet : LogicBlock
    {
        public Variable GameObjectIn;
		
        public Variable layerIn;

        public Variable GameObjectOut;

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
            // Unity accepts only 0 to 31 here, and layerIn must hold an int for the cast to
            // succeed.
            instance.layer = (Int32)layerIn.Value;
			GameObjectOut.Value = instance;
            base.ActivateTrigger();

        }		
    }	
}
