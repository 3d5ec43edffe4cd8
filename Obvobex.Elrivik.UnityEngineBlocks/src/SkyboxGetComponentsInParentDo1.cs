/*
 * Does the same parent-chain lookup as GetComponentsInParent(Type), but passes an includeInactive
 * flag so components on inactive GameObjects can be returned too. Both inputs are echoed to their
 * outputs after the call and the array goes to result. A null Skybox instead writes errorMessage
 * and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n" )]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxGetComponentsInParentDo1 : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		
		/// <summary>
		/// Read with an unboxing cast, so this input must hold a boxed bool: null throws
		/// NullReferenceException and any other type throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			Skybox compInstance = SkyboxIn.Value as Skybox;
			
			if( compInstance == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			// Both casts run before any output is assigned, so a failing cast leaves tOut,
			// includeInactiveOut and result untouched.
			result.Value = compInstance.GetComponentsInParent( (Type)tIn.Value, (bool)includeInactiveIn.Value );
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
