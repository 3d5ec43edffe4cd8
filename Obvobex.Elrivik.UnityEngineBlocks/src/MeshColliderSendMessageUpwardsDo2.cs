/*
 * Wraps the one-argument SendMessageUpwards. When In fires, it calls the named method with no
 * value on the collider's GameObject and its ancestors, echoes the method name, and stores the
 * collider in result before the success trigger fires. A missing or destroyed collider sets
 * errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [VisualLogicBlockDescription(@"MeshCollider.SendMessageUpwards()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class MeshColliderSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        #region Triggers

        [EntryTrigger]
        public void In()
        {
			var MeshColliderInInstance = MeshColliderIn.Value as UnityEngine.MeshCollider;
			if (MeshColliderInInstance == null) {
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The value and options are left at Unity's defaults, so no argument is passed and a
			// missing receiver is reported as an error.
			MeshColliderInInstance.SendMessageUpwards(
				(System.String)methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // result holds the collider, since the call returns nothing.
            result.Value = MeshColliderInInstance;
            ActivateTrigger();
        }

        #endregion
    }
}
