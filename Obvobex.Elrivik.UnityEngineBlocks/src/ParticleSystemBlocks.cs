/*
 * Wraps UnityEngine.ParticleSystem methods as visual logic blocks, one LogicBlock subclass per
 * method overload. Each block holds Variable fields for the instance, the arguments, echoed copies
 * of those arguments and the result. OnInitializeDefaultData registers the block's named output
 * triggers. In, marked as the entry trigger, reads the inputs, makes the Unity call, writes the
 * outputs and fires a trigger. Every block except IsAlive reads the instance with as; on null it
 * writes an error message, fires Error and returns without touching any other output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	//<summary>
	//ParticleSystem.IsAlive()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - withChildren (Boolean)
	//
	//Output parameters:
	// - withChildren (Boolean)
	// - result (Boolean)
	//</summary>
	[VisualLogicBlock("IsAlive", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.IsAlive()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - withChildren (Boolean)

Output parameters:
 - withChildren (Boolean)
 - result (Boolean)
")]
	public class ParticleSystemIsAliveDo1: LogicBlock
	{
		/// <summary>
		/// The ParticleSystem to query, read in In with a direct cast rather than with as.
		/// </summary>
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// withChildrenIn feeds the IsAlive call, and withChildrenOut receives the same Boolean
		/// unchanged afterwards.
		/// </summary>
		public Variable withChildrenIn;
		public Variable withChildrenOut;
		/// <summary>
		/// Holds the Boolean returned by IsAlive, and In reads it back to pick the trigger, so it
		/// must be assigned before the branch.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Boolean), Name="result")]
		public Variable result;


		/// <summary>
		/// Registers TRUE and FALSE as this block's triggers, instead of the Exit and Error pair
		/// the other blocks here register.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		/// <summary>
		/// The only method that reads inputs, calls Unity and fires a trigger; every other member
		/// just supplies its data.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = (UnityEngine.ParticleSystem)ParticleSystemIn.Value;
			// With withChildren true, child particle systems count too: a parent with no live
			// particles whose child still has some yields true, while with false only this system
			// is checked.
			result.Value = ParticleSystemInTyped.IsAlive((Boolean)withChildrenIn.Value);
			withChildrenOut.Value = (Boolean)withChildrenIn.Value;
			// Branches on the value just stored in result rather than on a local, so the chosen
			// trigger always matches the output.
			if((Boolean)result.Value){
				                           // The true case uses the parameterless
				                           // ActivateTrigger(), while the false case names FALSE
				                           // explicitly.
				                           ActivateTrigger();
			} else {
				                           ActivateTrigger("FALSE");
			}
		}
	}

	//<summary>
	//ParticleSystem.Emit()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - count (Int32)
	//
	//Output parameters:
	// - count (Int32)
	//</summary>
	[VisualLogicBlock("Emit", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.Emit()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - count (Int32)

Output parameters:
 - count (Int32)
")]
	public class ParticleSystemEmitDo: LogicBlock
	{
		/// <summary>
		/// The source ParticleSystem; In reads it with as, so a value of any other type is handled
		/// the same as null.
		/// </summary>
		public Variable ParticleSystemIn;
		/// <summary>
		/// Written only on the Error path, so a successful run leaves whatever message an earlier
		/// failed run stored.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable countIn;
		public Variable countOut;
		/// <summary>
		/// Receives the ParticleSystem instance itself, because Emit has no return value to pass
		/// on.
		/// </summary>
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			// Exit and Error are the two triggers In can fire; Error is named explicitly, while
			// success uses the parameterless ActivateTrigger().
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			// Unity's == overload also makes a destroyed ParticleSystem compare equal to null, so
			// it takes this branch as well.
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  // Returning here skips Emit and all output writes,
				                                  // so after a failure countOut and result keep their
				                                  // earlier values.
				                                  return;
			}
			// Emits countIn particles at once, regardless of the emission rate: 5 adds five
			// particles now, and 0 adds none.
			ParticleSystemInTyped.Emit((Int32)countIn.Value);
			// The count is copied out only after Emit returns, so if Emit throws, no output is
			// written.
			countOut.Value = (Int32)countIn.Value;
			result.Value =  ParticleSystemInTyped;
			                                                        // Fires after every output is assigned, so anything
			                                                        // that runs from this trigger sees the final values.
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.Emit()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - position (Vector3)
	// - velocity (Vector3)
	// - size (Single)
	// - lifetime (Single)
	// - color (Color32)
	//
	//Output parameters:
	// - position (Vector3)
	// - velocity (Vector3)
	// - size (Single)
	// - lifetime (Single)
	// - color (Color32)
	//</summary>
	[VisualLogicBlock("Emit", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.Emit()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - position (Vector3)
 - velocity (Vector3)
 - size (Single)
 - lifetime (Single)
 - color (Color32)

Output parameters:
 - position (Vector3)
 - velocity (Vector3)
 - size (Single)
 - lifetime (Single)
 - color (Color32)
")]
	public class ParticleSystemEmitDo1: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// position, velocity, size, lifetime and color each come as an In/Out pair, and the Out
		/// side gets the same value back after the call.
		/// </summary>
		[Parameter(VariableType.In, typeof(Vector3), Name="position")]
		public Variable positionIn;
		[Parameter(VariableType.Out, typeof(Vector3), Name="position")]
		public Variable positionOut;
		[Parameter(VariableType.In, typeof(Vector3), Name="velocity")]
		public Variable velocityIn;
		[Parameter(VariableType.Out, typeof(Vector3), Name="velocity")]
		public Variable velocityOut;
		/// <summary>
		/// size and lifetime are read as Single; lifetime is in seconds.
		/// </summary>
		public Variable sizeIn;
		public Variable sizeOut;
		public Variable lifetimeIn;
		public Variable lifetimeOut;
		/// <summary>
		/// Read as Color32, whose channels are bytes from 0 to 255 rather than the 0 to 1 floats of
		/// Color.
		/// </summary>
		public Variable colorIn;
		public Variable colorOut;
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Spawns a single particle with the given settings; for example, lifetime 2 makes it
			// last two seconds, and velocity (0,1,0) moves it one unit per second along y.
			ParticleSystemInTyped.Emit((Vector3)positionIn.Value, (Vector3)velocityIn.Value, (Single)sizeIn.Value, (Single)lifetimeIn.Value, (Color32)colorIn.Value);
			// The inputs are echoed in argument order after the call; as structs and floats they
			// are passed to Emit by value, so Emit cannot alter them.
			positionOut.Value = (Vector3)positionIn.Value;
			velocityOut.Value = (Vector3)velocityIn.Value;
			sizeOut.Value = (Single)sizeIn.Value;
			lifetimeOut.Value = (Single)lifetimeIn.Value;
			colorOut.Value = (Color32)colorIn.Value;
			// As in the count overload, result carries the instance rather than a return value.
			result.Value =  ParticleSystemInTyped;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.Emit()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - particle (Particle)
	//
	//Output parameters:
	// - particle (Particle)
	//</summary>
	[VisualLogicBlock("Emit", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.Emit()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - particle (Particle)

Output parameters:
 - particle (Particle)
")]
	public class ParticleSystemEmitDo2: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds a ParticleSystem.Particle struct whose fields set the position, velocity, size,
		/// lifetime and color of the particle to add.
		/// </summary>
		public Variable particleIn;
		public Variable particleOut;
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Emits one particle built from the struct; because Particle is a struct, Emit gets a
			// copy and particleIn stays as it was.
			ParticleSystemInTyped.Emit((ParticleSystem.Particle)particleIn.Value);
			particleOut.Value = (ParticleSystem.Particle)particleIn.Value;
			result.Value =  ParticleSystemInTyped;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponent()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - type (Type)
	//
	//Output parameters:
	// - type (Type)
	// - result (Component)
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponent()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	public class ParticleSystemGetComponentDo: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The component type to look for, passed to GetComponent as a System.Type.
		/// </summary>
		[Parameter(VariableType.In, typeof(Type), Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Returns the first component of that type on the same GameObject, or null when there
			// is none; a null result still leaves through the success trigger, not Error.
			result.Value = ParticleSystemInTyped.GetComponent((Type)typeIn.Value);
			typeOut.Value = (Type)typeIn.Value;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponent()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - type (String)
	//
	//Output parameters:
	// - type (String)
	// - result (Component)
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponent()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	public class ParticleSystemGetComponentDo1: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Here the component type is given by name as a string rather than as a Type.
		/// </summary>
		[Parameter(VariableType.In, typeof(String), Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(String), Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Looks the component up by its type name on the same GameObject; a name that matches
			// nothing yields null and the block still succeeds.
			result.Value = ParticleSystemInTyped.GetComponent((String)typeIn.Value);
			typeOut.Value = (String)typeIn.Value;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponentInChildren()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - t (Type)
	//
	//Output parameters:
	// - t (Type)
	// - result (Component)
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponentInChildren()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class ParticleSystemGetComponentInChildrenDo: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// tIn and tOut follow the same echo pattern: the Type passed in is copied to tOut after
		/// the call.
		/// </summary>
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Searches this GameObject first and then its children depth-first, skipping inactive
			// ones, and returns the first match or null.
			result.Value = ParticleSystemInTyped.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = (Type)tIn.Value;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponentsInChildren()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - t (Type)
	//
	//Output parameters:
	// - t (Type)
	// - result (Component[])
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponentsInChildren()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class ParticleSystemGetComponentsInChildrenDo: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		/// <summary>
		/// Typed as Component[], because the search returns every match, including one on this
		/// GameObject itself.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Collects every matching component on this GameObject and its children, leaving out
			// inactive ones because this overload takes no includeInactive flag; with no match the
			// array is empty, not null.
			result.Value = ParticleSystemInTyped.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = (Type)tIn.Value;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponentsInChildren()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - t (Type)
	// - includeInactive (Boolean)
	//
	//Output parameters:
	// - t (Type)
	// - includeInactive (Boolean)
	// - result (Component[])
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponentsInChildren()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class ParticleSystemGetComponentsInChildrenDo1: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		/// <summary>
		/// includeInactive is both passed to the search and echoed out unchanged.
		/// </summary>
		[Parameter(VariableType.In, typeof(Boolean), Name="includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name="includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// With includeInactive true, components on inactive child GameObjects are returned
			// too; for example, two matching children with one of them inactive give two elements
			// instead of one.
			result.Value = ParticleSystemInTyped.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = (Type)tIn.Value;
			includeInactiveOut.Value = (Boolean)includeInactiveIn.Value;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponentInParent()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - t (Type)
	//
	//Output parameters:
	// - t (Type)
	// - result (Component)
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponentInParent()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class ParticleSystemGetComponentInParentDo: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Walks from this GameObject up through its parents and returns the first match, or
			// null if none of them has one.
			result.Value = ParticleSystemInTyped.GetComponentInParent((Type)tIn.Value);
			tOut.Value = (Type)tIn.Value;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponentsInParent()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - t (Type)
	//
	//Output parameters:
	// - t (Type)
	// - result (Component[])
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponentsInParent()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class ParticleSystemGetComponentsInParentDo: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Gathers matches from this GameObject and all of its ancestors into one array, which
			// is empty when nothing matches.
			result.Value = ParticleSystemInTyped.GetComponentsInParent((Type)tIn.Value);
			tOut.Value = (Type)tIn.Value;
			                                                        ActivateTrigger();
		}
	}

	//<summary>
	//ParticleSystem.GetComponentsInParent()
	//
	//Input parameters:
	// - ParticleSystem Instance (ParticleSystem)
	// - t (Type)
	// - includeInactive (Boolean)
	//
	//Output parameters:
	// - t (Type)
	// - includeInactive (Boolean)
	// - result (Component[])
	//</summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
	[VisualLogicBlockDescription(@"ParticleSystem.GetComponentsInParent()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class ParticleSystemGetComponentsInParentDo1: LogicBlock
	{
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(Boolean), Name="includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name="includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ParticleSystemInTyped = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
			if(ParticleSystemInTyped == null){
				errorMessage.Value = "ParticleSystem Instance is NULL";
				                                                       ActivateTrigger("Error");
				                                  return;
			}
			// Passing includeInactive true also returns components from inactive ancestors; the
			// flag is then copied to includeInactiveOut alongside tOut.
			result.Value = ParticleSystemInTyped.GetComponentsInParent((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
			tOut.Value = (Type)tIn.Value;
			includeInactiveOut.Value = (Boolean)includeInactiveIn.Value;
			                                                        // Fires only after tOut, includeInactiveOut and
			                                                        // result have all been written.
			                                                        ActivateTrigger();
		}
	}
}
