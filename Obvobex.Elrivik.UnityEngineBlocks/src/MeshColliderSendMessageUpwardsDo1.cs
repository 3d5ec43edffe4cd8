/*
 * Wraps the two-argument SendMessageUpwards. When In fires, it calls the named method with value
 * on the collider's GameObject and its ancestors. It then echoes both inputs and stores the
 * collider in result before the success trigger fires. With no options input, Unity's default
 * options apply. A missing or destroyed collider sets errorMessage and fires Error instead.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class MeshColliderSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Handed to each receiver uncast, so it can be any object or null.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;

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

			// Unity's default options for this overload require a receiver, so it logs an error
			// when no object in the chain defines the method.
			MeshColliderInInstance.SendMessageUpwards(
				(System.String)methodNameIn.Value, 
				valueIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // result carries the collider on, and the trigger fires only after both echoes are
            // set.
            result.Value = MeshColliderInInstance;
            ActivateTrigger();
        }

        #endregion
    }
}
