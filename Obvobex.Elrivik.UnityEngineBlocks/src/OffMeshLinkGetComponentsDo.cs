/*
 * Exposes OffMeshLink component lookup by type as two logic blocks. The first returns the matching
 * components as a new array in its result output. The second fills a List<Component> taken from an
 * input and passes that list on. Both read the link from an input variable and send a missing or
 * wrong-typed value to the Error trigger with a message. Otherwise they copy their inputs to the
 * matching outputs and fire the trigger that ActivateTrigger chooses when given no name.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using System.Collections.Generic;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OffMeshLink.GetComponents()
	/// 
	/// Input parameters:
	///  - OffMeshLink Instance (OffMeshLink)
	///  - type (Type)
	/// 
	/// Output parameters:
	///  - type (Type)
	///  - result (Component[])
	/// </summary>
	
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.GetComponents()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class OffMeshLinkGetComponentsDo : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
		/// <summary>
		/// Error is the path In takes when the instance check fails.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			// The as cast gives null both for an unset value and for an object of any other type,
			// so both cases reach this error path instead of throwing.
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				// On this path result and typeOut are not written.
				return;
			}
			// Unity returns every component of the given type on the link's game object as a new
			// array.
			result.Value =instance.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Variant that fills a list supplied through an input instead of returning a new array.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.GetComponents()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	public class OffMeshLinkGetComponentsDo1 : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The list overload of GetComponents writes its matches into the list held by
			// resultsIn, which must be a List<Component>; resultsOut is then set to that same
			// input value.
			instance.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			// result receives the link itself, not any component that was found.
			result.Value = instance;
			ActivateTrigger ();
		}
	}
}
