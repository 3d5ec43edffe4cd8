/*
 * Wraps the Animation.GetComponents overload that fills a caller-supplied List<Component> with the
 * components of a given type on the Animation's GameObject. In checks the instance, runs the
 * lookup into the list read from resultsIn, and passes the type and that list to the outputs.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using System.Collections.Generic;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("GetComponents", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animation.GetComponents()

Input parameters:
 - Animation Instance (Animation)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [Obsolete()]
    public class AnimationGetComponentsDo1 : LogicBlock
	{
		public Variable AnimationIn;
		[ParameterAttribute(Name = "Error Message", Type=typeof(System.String), VarType = VariableType.Output)]
		public Variable errorMessage;
		[ParameterAttribute(Name = "type", Type=typeof(System.Type), VarType = VariableType.Input)]
		public Variable typeIn;
		[ParameterAttribute(Name = "type", Type=typeof(System.Type), VarType = VariableType.Output)]
		public Variable typeOut;
		[ParameterAttribute(Name = "results", Type=typeof(List<Component>), VarType = VariableType.Input)]
		public Variable resultsIn;
		[ParameterAttribute(Name = "results", Type=typeof(List<Component>), VarType = VariableType.Output)]
		public Variable resultsOut;
		/// <summary>
		/// Receives the Animation itself, because this GetComponents overload returns void.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute()]
		public void In()
		{
			// 'as' gives null both for a missing input and for a wrong type, and either case leads
			// to the Error trigger.
			UnityEngine.Animation instance = AnimationIn.Value as UnityEngine.Animation;
			if (instance == null)
			{
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Unity fills the list from resultsIn rather than returning one, so the input must
			// hold a List<Component>; any other type throws InvalidCastException at the cast.
			instance.GetComponents((System.Type)this.typeIn.Value, (List<Component>)this.resultsIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			// resultsOut gets the list that came in, which now holds the found components, so
			// later blocks read the results through it.
			this.resultsOut.Value = this.resultsIn.Value;
			this.result.Value = instance;
			this.ActivateTrigger();
		}
	}
}
