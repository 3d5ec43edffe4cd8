/*
 * Exposes the list-filling overload of Component.GetComponents as a visual logic block. Unity
 * clears the caller's List<Component> and adds each matching component from the GUITexture's
 * GameObject. This avoids allocating a new array on each run. The same list object is then passed
 * on through resultsOut. A missing GUITexture takes the Error branch before the list is touched.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[VisualLogicBlockDescription("GUITexture.GetComponents()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	public class GUITextureGetComponentsDo1 : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(Type)), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, (typeof(Type)), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, (typeof(List<Component>)), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, (typeof(List<Component>)), Name = "results")]
		public Variable resultsOut;
		/// <summary>
		/// Carries no Parameter attribute, unlike the other variables. In assigns it the GUITexture
		/// instance after the call.
		/// </summary>
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			GUITexture _GUITexture = GUITextureIn.Value as GUITexture;
			if( _GUITexture==null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The list is filled in place, so callers must supply a List<Component> through
			// resultsIn. Its previous contents are replaced by the matches.
			_GUITexture.GetComponents((typeIn.Value as Type), (resultsIn.Value as List<Component>));
			typeOut.Value = typeIn.Value;
			// Assigns the same list reference that was just filled, so resultsIn and resultsOut
			// refer to one list object.
			resultsOut.Value = resultsIn.Value;
			result.Value = _GUITexture;
			ActivateTrigger();
		}
	}
}
