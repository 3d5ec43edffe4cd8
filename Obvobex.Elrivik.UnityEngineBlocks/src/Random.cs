/*
 * Exposes UnityEngine.Random to the visual logic graph as four getter blocks and one setter block.
 * Each getter computes its value only when asked and reads Unity's shared generator at that
 * moment. The setter writes the seed when its entry trigger fires. The getters hold no state of
 * their own, so a seed set by the setter changes what every getter returns after it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region RandomseedGet

	/// <summary>
	/// Return seed (Int32) property of Random
	/// </summary>
	[VisualLogicBlock("seed", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return seed (Int32) property of Random")]
	public class RandomseedGet : LogicBlock
	{
		/// <summary>
		/// The delegate is named by a string, so this text must match the handler method's name
		/// exactly; the handler supplies the value on each request.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "seedOut_onGetValue")]
		public Variable seed;
		public void seedOut_onGetValue(VariableEventArgs args)
		{
			// The seed is read at request time, so a seed written earlier by the setter block
			// shows up here.
			args.variableValue = UnityEngine.Random.seed;
		}
	}

	#endregion RandomseedGet

	#region RandomseedSet

	/// <summary>
	/// Sets seed (Int32) property of Random
	/// </summary>
	[VisualLogicBlock("seed", "UnityEngine/Random", ParentName = "Random Set")]
	[VisualLogicBlockDescription("Sets seed (Int32) property of Random")]
	public class RandomseedSet : LogicBlock
	{
		public Variable seed;
		/// <summary>
		/// Only Exit is registered and there is no Error path, so a bad seed value surfaces as an
		/// exception.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The unboxing cast needs a boxed Int32 exactly; a float, a long or null throws before
			// the seed changes and before any trigger fires.
			UnityEngine.Random.seed = (int)seed.Value;
			// Triggers fire only after the seed is written, so downstream blocks already draw from
			// the new sequence.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion RandomseedSet

	#region RandomvalueGet

	/// <summary>
	/// Return value (Single) property of Random
	/// </summary>
	[VisualLogicBlock("value", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return value (Single) property of Random")]
	public class RandomvalueGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "valueOut_onGetValue")]
		public Variable value;
		public void valueOut_onGetValue(VariableEventArgs args)
		{
			// Each request draws a fresh number and advances the shared sequence, so two reads
			// give different values.
			args.variableValue = UnityEngine.Random.value;
		}
	}

	#endregion RandomvalueGet

	#region RandominsideUnitSphereGet

	/// <summary>
	/// Return insideUnitSphere (Vector3) property of Random
	/// </summary>
	[VisualLogicBlock("insideUnitSphere", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return insideUnitSphere (Vector3) property of Random")]
	public class RandominsideUnitSphereGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "insideUnitSphereOut_onGetValue")]
		public Variable insideUnitSphere;
		public void insideUnitSphereOut_onGetValue(VariableEventArgs args)
		{
			// Each request draws a new point, using the same generator as the other Random blocks.
			args.variableValue = UnityEngine.Random.insideUnitSphere;
		}
	}

	#endregion RandominsideUnitSphereGet

	#region RandominsideUnitCircleGet

	/// <summary>
	/// Return insideUnitCircle (Vector2) property of Random
	/// </summary>
	[VisualLogicBlock("insideUnitCircle", "UnityEngine/Random", ParentName = "Random Get")]
	[VisualLogicBlockDescription("Return insideUnitCircle (Vector2) property of Random")]
	public class RandominsideUnitCircleGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "insideUnitCircleOut_onGetValue")]
		public Variable insideUnitCircle;
		public void insideUnitCircleOut_onGetValue(VariableEventArgs args)
		{
			// Each request draws a new Vector2 point, again advancing the shared sequence.
			args.variableValue = UnityEngine.Random.insideUnitCircle;
		}
	}

	#endregion RandominsideUnitCircleGet

}
