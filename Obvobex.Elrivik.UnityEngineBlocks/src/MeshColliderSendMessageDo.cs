/*
 * Wraps Unity's three-argument SendMessage. When In fires, it calls the named method on every
 * MonoBehaviour attached to the collider's GameObject and passes it value. The options input
 * decides whether a missing receiver is an error. Afterwards the three inputs are echoed to their
 * outputs and the collider is stored in result before the success trigger fires. A missing or
 * destroyed collider sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.Obsolete()]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [VisualLogicBlockDescription(@"MeshCollider.SendMessage()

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
    public class MeshColliderSendMessageDo : LogicBlock
    {
        public Variable MeshColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Passed on without a cast, so any object, or null, reaches the receiving method.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// Must hold a SendMessageOptions value. RequireReceiver makes Unity log an error when no
		/// component has the method; DontRequireReceiver does not.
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

			// Receivers run synchronously inside this call, so their effects are already in place
			// when the echoes below are written and the trigger fires.
			MeshColliderInInstance.SendMessage(
				(System.String)methodNameIn.Value,
				valueIn.Value, 
				(UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // SendMessage returns nothing, so result carries the collider itself on to later
            // blocks.
            result.Value = MeshColliderInInstance;
            ActivateTrigger();
        }

        #endregion
    }
}
