/*
 * Assigns a tag to a GameObject and passes the instance on through GameObjectOut. A null, mistyped
 * or destroyed input sets an error message and fires "Error" before any change.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets tag (String) property of GameObject
	/// </summary>
    [VisualLogicBlock("tag", "UnityEngine/GameObject", ParentName = "GameObject Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of GameObject")]
    public class GameObjecttagSet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;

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
            // Unity throws if the tag is not defined in the project, which skips GameObjectOut and
            // the trigger.
            instance.tag = (string)tagIn.Value;
			GameObjectOut.Value = instance;
            base.ActivateTrigger();

        }		
    }	
}
