/*
 * Wraps Unity's three-argument SendMessageUpwards. When In fires, it calls the named method with
 * value on the collider's GameObject and then on each of its ancestors, and options controls
 * whether a missing receiver is an error. The inputs are then echoed to their outputs, and result
 * receives the collider before the success trigger fires. A missing or destroyed collider sets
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class MeshColliderSendMessageUpwardsDo : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Passed through as a plain object, so any value, including null, reaches every receiver
		/// along the chain.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// Must hold a SendMessageOptions value. With RequireReceiver, Unity logs an error if no
		/// object in the chain has the method.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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

			// Unlike SendMessage, this reaches ancestor GameObjects as well as the collider's own.
			// Every receiver has run by the time the call returns.
			MeshColliderInInstance.SendMessageUpwards(
				(System.String)methodNameIn.Value, 
				valueIn.Value, 
				(UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the collider, since the call itself has no return value.
            result.Value = MeshColliderInInstance;
            ActivateTrigger();
        }

        #endregion
    }
}
