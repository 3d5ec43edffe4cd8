/*
 * Compares two ParticleSystemSimulationSpace values and routes control by the outcome, storing the
 * Boolean in result first so wired blocks can read it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;
	using Object = UnityEngine.Object;

	/// <summary>
	/// Compares the two ParticleSystemSimulationSpace enumerations
	/// </summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ParticleSystemSimulationSpace", ParentName = "ParticleSystemSimulationSpace Do")]
	[VisualLogicBlockDescription(@"Compares the two ParticleSystemSimulationSpace enumerations")]
	public class ParticleSystemSimulationSpaceCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum, so a null input throws before result is
			// written. Equal values such as Local and Local take the parameterless trigger; any
			// other pair fires "FALSE".
			result.Value = ((UnityEngine.ParticleSystemSimulationSpace)lhs.Value == (UnityEngine.ParticleSystemSimulationSpace)rhs.Value);
			if ((Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
