/*
 * Two visual-logic blocks that look up every component of a given type on the game object of a
 * ParticleSystem input. Each block's In entry checks the instance first. A missing instance goes
 * to the Error trigger with a message. Otherwise the block calls Unity's GetComponents and fires
 * the default trigger. The first block returns a new Component array in result; the second fills a
 * list supplied by the graph and passes that same input value on as results.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("ParticleSystem.GetComponents()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - type (Type)" + "\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	public class ParticleSystemGetComponentsDo : LogicBlock
	{
		/// <summary>
		/// Holds the ParticleSystem to query; it is read with an as-cast, so a value of any other
		/// type counts as missing.
		/// </summary>
		public Variable ParticleSystemIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleSystem component = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			// Unity's overloaded == also treats a destroyed ParticleSystem as null, so a destroyed
			// instance takes the Error path too.
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Outputs are written only after the lookup returns, so if it throws, the type and
			// result outputs keep their earlier values.
			result.Value = component.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}

	[Obsolete]
	[VisualLogicBlockDescription("ParticleSystem.GetComponents()" + "\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - type (Type)\r\n - results (List`1)" + "\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	public class ParticleSystemGetComponentsDo1 : LogicBlock
	{
		public Variable ParticleSystemIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;

		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleSystem component = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if (component == null)
			{
				errorMessage.Value = "ParticleSystem Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity fills the list taken from resultsIn in place instead of returning a new array,
			// and resultsOut is then set to that same input value.
			component.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;

			// result is set to the ParticleSystem instance itself, not to the components that were
			// found.
			result.Value = component;

			ActivateTrigger();
		}
	}
}
