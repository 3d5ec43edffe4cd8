/*
 * Exposes the mesh, friction and density properties of InteractiveCloth as visual logic blocks,
 * with one Get and one Set block per property. Each block's In entry reads the cloth from
 * InteractiveClothIn with an as-cast. When that yields null, In writes a fixed message to
 * errorMessage and fires the Error trigger; otherwise it reads or writes the property and fires
 * the default trigger. Set blocks also pass the same cloth reference on through
 * InteractiveClothOut, so later blocks can keep working on it. OnInitializeDefaultData registers
 * the Exit and Error outputs that In fires later.
 */
using System;
using UnityEngine;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
  	/// <summary>
  	/// Get block for mesh. On the Error path nothing is written to meshOut, so it keeps whatever
  	/// value it held before.
  	/// </summary>
  	[VisualLogicBlock("mesh","UnityEngine/InteractiveCloth",ParentName="InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return mesh (Mesh) property of InteractiveCloth")]
	public class InteractiveClothmeshGet:LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable meshOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		/// <summary>
 		/// Registers both output names before any In call; In fires Error by name and uses the
 		/// no-argument ActivateTrigger otherwise.
 		/// </summary>
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both when the input is empty and when it holds some other
			// type, so both cases take the Error path instead of throwing.
			InteractiveCloth cloth=InteractiveClothIn.Value as InteractiveCloth;
			// The comparison uses UnityEngine.Object equality, so a destroyed cloth component also
			// counts as null here.
			bool isValid=(cloth!=null);
			if(!isValid)
			{
				errorMessage.Value="InteractiveCloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isValid)
			{
				meshOut.Value=cloth.mesh;
				ActivateTrigger();
			}
		}	
	}

  	[VisualLogicBlock("mesh","UnityEngine/InteractiveCloth",ParentName="InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets mesh (Mesh) property of InteractiveCloth")]
	public class InteractiveClothmeshSet:LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable meshIn;
		public Variable InteractiveClothOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth cloth=InteractiveClothIn.Value as InteractiveCloth;
			bool isValid=(cloth!=null);
			if(!isValid)
			{
				errorMessage.Value="InteractiveCloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isValid)
			{
				// Only the cloth is checked. The mesh value is cast directly, so null assigns a
				// null mesh and a non-Mesh value throws InvalidCastException out of In.
				cloth.mesh=(Mesh)meshIn.Value;
				// InteractiveCloth is a reference type, so the assignment above already changed
				// the shared component; this output hands on that same reference.
				InteractiveClothOut.Value=cloth;
				ActivateTrigger();
			}
		}	
	}

  	[VisualLogicBlock("friction","UnityEngine/InteractiveCloth",ParentName="InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return friction (Single) property of InteractiveCloth")]
	public class InteractiveClothfrictionGet:LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable frictionOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth cloth=InteractiveClothIn.Value as InteractiveCloth;
			bool isValid=(cloth!=null);
			if(!isValid)
			{
				errorMessage.Value="InteractiveCloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isValid)
			{
				// friction is a float, so frictionOut receives a boxed Single, which is the exact
				// type the Set block's unboxing cast expects.
				frictionOut.Value=cloth.friction;
				ActivateTrigger();
			}
		}	
	}

  	[VisualLogicBlock("friction","UnityEngine/InteractiveCloth",ParentName="InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets friction (Single) property of InteractiveCloth")]
	public class InteractiveClothfrictionSet:LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable frictionIn;
		public Variable InteractiveClothOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth cloth=InteractiveClothIn.Value as InteractiveCloth;
			bool isValid=(cloth!=null);
			if(!isValid)
			{
				errorMessage.Value="InteractiveCloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isValid)
			{
				// Unboxing needs exactly a boxed float. A boxed double 1.0 or int 1 throws
				// InvalidCastException, and null throws NullReferenceException; neither is turned
				// into the Error trigger.
				cloth.friction=(System.Single)frictionIn.Value;
				InteractiveClothOut.Value=cloth;
				ActivateTrigger();
			}
		}	
	}

  	[VisualLogicBlock("density","UnityEngine/InteractiveCloth",ParentName="InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return density (Single) property of InteractiveCloth")]
	public class InteractiveClothdensityGet:LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable densityOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth cloth=InteractiveClothIn.Value as InteractiveCloth;
			bool isValid=(cloth!=null);
			if(!isValid)
			{
				errorMessage.Value="InteractiveCloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isValid)
			{
				densityOut.Value=cloth.density;
				ActivateTrigger();
			}
		}	
	}

  	[VisualLogicBlock("density","UnityEngine/InteractiveCloth",ParentName="InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets density (Single) property of InteractiveCloth")]
	public class InteractiveClothdensitySet:LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable densityIn;
		public Variable InteractiveClothOut;
        [Parameter(VariableType.Outcome, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth cloth=InteractiveClothIn.Value as InteractiveCloth;
			bool isValid=(cloth!=null);
			if(!isValid)
			{
				errorMessage.Value="InteractiveCloth is NULL";
				ActivateTrigger("Error");
			}
			else if(isValid)
			{
				// Same unboxing rule as friction: density accepts only a boxed Single.
				cloth.density=(System.Single)densityIn.Value;
				InteractiveClothOut.Value=cloth;
				ActivateTrigger();
			}
		}	
	}
}
