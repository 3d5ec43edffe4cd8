/*
 * Exposes OffMeshLink.GetComponentsInParent as two logic blocks, one taking only a Type and one
 * also taking an includeInactive flag. Each checks that its input holds an OffMeshLink and reports
 * a message through the Error trigger when it does not. Otherwise it stores the Component array
 * Unity returns in result and copies every input it used to the matching output. It then fires the
 * unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OffMeshLink.GetComponentsInParent()
	/// 
	/// Input parameters:
	///  - OffMeshLink Instance (OffMeshLink)
	///  - t (Type)
	/// 
	/// Output parameters:
	///  - t (Type)
	///  - result (Component[])
	/// </summary>
	
	
	
	
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.GetComponentsInParent()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class OffMeshLinkGetComponentsInParentDo : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			// A null input and a non-OffMeshLink input both give null here, because as never
			// throws.
			OffMeshLink instance = OffMeshLinkIn.Value as OffMeshLink;
			if (instance == null)
			{
				errorMessage.Value = "OffMeshLink Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity searches the link's own game object and then its ancestors, and returns all
			// components of type tIn as an array.
			result.Value =instance.GetComponentsInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger ();
		}
	}
	/// <summary>
	/// The same lookup, with control over whether inactive game objects in the chain are included.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(@"OffMeshLink.GetComponentsInParent()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class OffMeshLinkGetComponentsInParentDo1 : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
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
			// includeInactiveIn must hold a bool, because the unboxing cast accepts no other
			// value; true lets inactive objects contribute components.
			result.Value =instance.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Outputs are written only after the lookup returns, so an exception thrown by the
			// call leaves them as they were.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger ();
		}
	}
}
