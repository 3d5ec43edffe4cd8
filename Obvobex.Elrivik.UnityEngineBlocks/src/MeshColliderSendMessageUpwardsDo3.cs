/*
 * Wraps the SendMessageUpwards overload that takes a method name and options. When In fires, it
 * calls the named method with no value on the collider's GameObject and its ancestors. It then
 * echoes both inputs and stores the collider in result before the success trigger fires. A missing
 * or destroyed collider sets errorMessage and fires Error instead.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class MeshColliderSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Must hold a SendMessageOptions value. DontRequireReceiver lets the call pass silently
		/// when nothing in the chain has the method.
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

			// No value argument is given, so receivers are called without one, and the options
			// decide whether Unity logs an error when no receiver exists.
			MeshColliderInInstance.SendMessageUpwards(
				(System.String)methodNameIn.Value, 
				(UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result carries the collider on, and both echoes are set before the trigger fires.
            result.Value = MeshColliderInInstance;
            ActivateTrigger();
        }

        #endregion
    }
}
