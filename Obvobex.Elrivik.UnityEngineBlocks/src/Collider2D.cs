/*
 * Wraps members of Unity's Collider2D as visual logic blocks. Each class is a LogicBlock that
 * registers its output triggers in OnInitializeDefaultData. When its In entry trigger fires, it
 * reads a collider from Collider2DIn, does one property read, property write or method call, fills
 * its output variables, and then activates a trigger. Most blocks cast with `as` and send a
 * missing or wrongly typed collider to an Error trigger with a message. Set blocks pass the
 * collider on after writing to it. The blocks share no state; each one holds only its own Variable
 * fields.
 */
using Obvobex.Elrivik;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the GameObject the collider is attached to. Obsolete carries no message, so
	/// referencing this type from code produces a compiler warning, not an error.
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription(@"Return gameObject (GameObject) property of Collider2D")]
	[System.Obsolete()]
	public class Collider2DgameObjectGet : LogicBlock
	{
		/// <summary>
		/// Registers the two triggers In can activate. Every block in this file registers the same
		/// Exit and Error pair except the OverlapPoint block, which uses TRUE and FALSE.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		/// <summary>
		/// The collider to read. Unlike the output fields below, it has no Parameter attribute.
		/// </summary>
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[EntryTrigger]
		public void In()
		{
			// The `as` cast yields null both for a missing value and for a value of some other
			// type, so both cases reach the Error branch instead of throwing.
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			// Because collider2D is typed as a UnityEngine.Object subclass, this comparison uses
			// Unity's overloaded equality, so a destroyed collider also counts as null here.
			var isValid = collider2D != null;
			if (!isValid)
			{
				// The message is written before the trigger fires, so whatever follows the Error
				// trigger can already read it.
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isValid)
			{
				// The output is filled before the parameterless ActivateTrigger call, which is
				// this block's success path as opposed to the named Error trigger.
				gameobjectOut.Value = collider2D.gameObject;
				ActivateTrigger();
				return;
			}
		} // In
	}// Collider2DgameObjectGet

	/// <summary>
	/// Reads the tag through the collider. Shares the display name "tag" with the Set block below;
	/// the two are told apart by ParentName.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription(@"Return tag (String) property of Collider2D")]
	[System.Obsolete()]
	public class Collider2DtagGet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			var isValid = collider2D != null;
			if (!isValid)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isValid)
			{
				// Component.tag reports the tag of the GameObject the collider belongs to, not a
				// value kept on the collider itself.
				tagOut.Value = collider2D.tag;
				ActivateTrigger();
				return;
			}
		} // In
	}// Collider2DtagGet

	/// <summary>
	/// Writes the tag through the collider. It uses the same null check as the Get blocks, then
	/// passes the collider on.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Set")]
	[VisualLogicBlockDescription(@"Sets tag (String) property of Collider2D")]
	[System.Obsolete()]
	public class Collider2DtagSet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.InputData, typeof(System.String), Name = "tag")]
		public Variable tagIn;
		public Variable Collider2DOut;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			var isValid = collider2D != null;
			if (!isValid)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isValid)
			{
				// A non-string input makes this cast throw InvalidCastException, which leaves In
				// without activating any trigger. Unity also throws if the string is not a tag
				// defined in the project's tag list.
				collider2D.tag = (System.String)tagIn.Value;
				// Hands the same collider on after the write, so blocks chained after this one
				// work with the retagged object.
				Collider2DOut.Value = collider2D;
				ActivateTrigger();
				return;
			}
		} // In
	}// Collider2DtagSet

	/// <summary>
	/// Reads the name through the collider. Component.name is the name of the owning GameObject.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription(@"Return name (String) property of Collider2D")]
	[System.Obsolete()]
	public class Collider2DnameGet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			var isValid = collider2D != null;
			if (!isValid)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isValid)
			{
				nameOut.Value = collider2D.name;
				ActivateTrigger();
				return;
			}
		} // In
	}// Collider2DnameGet

	/// <summary>
	/// Renames the owning GameObject through its collider. It follows the same null check and
	/// pass-through pattern as the tag setter.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Set")]
	[VisualLogicBlockDescription(@"Sets name (String) property of Collider2D")]
	[System.Obsolete()]
	public class Collider2DnameSet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.InputData, typeof(System.String), Name = "name")]
		public Variable nameIn;
		public Variable Collider2DOut;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			var isValid = collider2D != null;
			if (!isValid)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isValid)
			{
				// Since name belongs to the GameObject, this renames the object itself, and every
				// component on it reports the new name.
				collider2D.name = (System.String)nameIn.Value;
				Collider2DOut.Value = collider2D;
				ActivateTrigger();
				return;
			}
		} // In
	}// Collider2DnameSet

	/// <summary>
	/// Reads the collider's own hideFlags, which control editor visibility and saving for this
	/// component only.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of Collider2D")]
	[System.Obsolete()]
	public class Collider2DhideFlagsGet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			var isValid = collider2D != null;
			if (!isValid)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isValid)
			{
				// The enum is stored boxed in the Variable as a HideFlags value.
				hideflagsOut.Value = collider2D.hideFlags;
				ActivateTrigger();
				return;
			}
		} // In
	}// Collider2DhideFlagsGet

	/// <summary>
	/// Writes hideFlags on the collider and passes the collider on. The flags affect only this
	/// component, not its GameObject.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Set")]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of Collider2D")]
	[System.Obsolete()]
	public class Collider2DhideFlagsSet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.InputData, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable Collider2DOut;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			var isValid = collider2D != null;
			if (!isValid)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isValid)
			{
				// This is an unboxing cast, so a null input throws NullReferenceException, and a
				// value boxed as an unrelated type throws InvalidCastException; neither case
				// reaches the Error trigger.
				collider2D.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				Collider2DOut.Value = collider2D;
				ActivateTrigger();
				return;
			}
		} // In
	}// Collider2DhideFlagsSet

	/// <summary>
	/// Tests whether a world-space point lies inside the collider. Unlike the other blocks here, it
	/// is not marked Obsolete, and it branches on the result instead of reporting errors.
	/// </summary>
	[VisualLogicBlock("OverlapPoint", "UnityEngine/Collider2D", ParentName="Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.OverlapPoint()

Input parameters:
 - Collider2D Instance (Collider2D)
 - point (Vector2)

Output parameters:
 - point (Vector2)
 - result (Boolean)
")]
	public class Collider2DOverlapPointDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE replace the Exit/Error pair. errorMessage is declared but In never
			// writes it.
			this.RegisterOutputTrigger ("TRUE");
			this.RegisterOutputTrigger ("FALSE");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable pointIn;
		public Variable pointOut;
		[Parameter(VariableType.OutputData, typeof(System.Boolean), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			// A direct cast, not `as`, so a value of another type throws InvalidCastException
			// instead of being routed to a trigger.
			var collider2D = (UnityEngine.Collider2D)Collider2DIn.Value;
			// For example, a 1×1 BoxCollider2D centred at the origin gives true for point (0.2,
			// 0.3) and false for (2, 0), because (2, 0) lies outside its half-extent of 0.5.
			result.Value = collider2D.OverlapPoint((UnityEngine.Vector2)pointIn.Value);
			// Echoes the input point to an output so later blocks can reuse it without wiring back
			// to the original source.
			pointOut.Value = pointIn.Value;
			// A true result takes the parameterless ActivateTrigger call; a false result names
			// "FALSE" explicitly.
			if((bool)result.Value == true)
			{
				this.ActivateTrigger();
			}else
			{
				this.ActivateTrigger("FALSE");
			}
		} // In
	}// Collider2DOverlapPointDo

	/// <summary>
	/// Looks up a component by Type on the collider's own GameObject. This overload takes the type
	/// as a System.Type; the block below takes it as a string.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.GetComponent()

Input parameters:
 - Collider2D Instance (Collider2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[System.Obsolete()]
	public class Collider2DGetComponentDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InputData, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutputData, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			// Tests the `as` result directly instead of through an isValid flag; null and wrongly
			// typed inputs behave the same way as in the property blocks.
			if(collider2D == null)
			{
				errorMessage.Value = "Collider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}	
			// Unity returns null when the GameObject has no component of that type. A null result
			// still takes the success path, so callers must check result themselves.
			result.Value = collider2D.GetComponent((System.Type)typeIn.Value);
			// The type is echoed to an output only after the lookup succeeds, so it stays unset on
			// the Error path.
			typeOut.Value = typeIn.Value;
			this.ActivateTrigger();
		} // In
	}// Collider2DGetComponentDo

	/// <summary>
	/// String overload of GetComponent. The numeric suffix in the class name keeps it distinct from
	/// the Type-based block above, which has the same display name.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.GetComponent()

Input parameters:
 - Collider2D Instance (Collider2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[System.Obsolete()]
	public class Collider2DGetComponentDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InputData, typeof(System.String), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			if(collider2D == null)
			{
				errorMessage.Value = "Collider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}	
			// The string is matched as a type name, so "Rigidbody2D" finds an attached
			// Rigidbody2D; an unknown or misspelled name yields null and still takes the success
			// path.
			result.Value = collider2D.GetComponent((System.String)typeIn.Value);
			typeOut.Value = typeIn.Value;
			this.ActivateTrigger();
		} // In
	}// Collider2DGetComponentDo1

	/// <summary>
	/// Searches the collider's GameObject and then its children for the first component of type t.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.GetComponentInChildren()

Input parameters:
 - Collider2D Instance (Collider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[System.Obsolete()]
	public class Collider2DGetComponentInChildrenDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InputData, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputData, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			if(collider2D == null)
			{
				errorMessage.Value = "Collider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}	
			// Unity checks the collider's own GameObject first and then its descendants, skipping
			// inactive children in this overload; a null result means no match.
			result.Value = collider2D.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			this.ActivateTrigger();
		} // In
	}// Collider2DGetComponentInChildrenDo

	/// <summary>
	/// Collects every component of type t on the collider's GameObject and its children.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.GetComponentsInChildren()

Input parameters:
 - Collider2D Instance (Collider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[System.Obsolete()]
	public class Collider2DGetComponentsInChildrenDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InputData, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputData, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			if(collider2D == null)
			{
				errorMessage.Value = "Collider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}	
			// This overload leaves out components on inactive children. When nothing matches, the
			// result is an empty array, not null.
			result.Value = collider2D.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			this.ActivateTrigger();
		} // In
	}// Collider2DGetComponentsInChildrenDo

	/// <summary>
	/// Same search as the block above, but the caller decides whether inactive children are
	/// included.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.GetComponentsInChildren()

Input parameters:
 - Collider2D Instance (Collider2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[System.Obsolete()]
	public class Collider2DGetComponentsInChildrenDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InputData, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputData, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.InputData, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.OutputData, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			if(collider2D == null)
			{
				errorMessage.Value = "Collider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}	
			// With includeInactive true, components on inactive children are also returned. A null
			// includeInactive value makes the bool unboxing throw before the search runs.
			result.Value = collider2D.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are echoed only after the call returns, so an exception in the search
			// leaves the echo outputs unchanged.
			includeInactiveOut.Value = includeInactiveIn.Value;
			this.ActivateTrigger();
		} // In
	}// Collider2DGetComponentsInChildrenDo1

	/// <summary>
	/// Searches the collider's own GameObject and then its ancestors for the first component of
	/// type t.
	/// </summary>
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.GetComponentInParent()

Input parameters:
 - Collider2D Instance (Collider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[System.Obsolete()]
	public class Collider2DGetComponentInParentDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InputData, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputData, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			if(collider2D == null)
			{
				errorMessage.Value = "Collider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}	
			// The walk goes upward from the collider's GameObject; a null result means neither the
			// object nor any ancestor has a matching component.
			result.Value = collider2D.GetComponentInParent((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			this.ActivateTrigger();
		} // In
	}// Collider2DGetComponentInParentDo

	/// <summary>
	/// Collects every component of type t on the collider's GameObject and its ancestors.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Collider2D", ParentName="[Inherited] Collider2D Do")]
	[VisualLogicBlockDescription(@"Collider2D.GetComponentsInParent()

Input parameters:
 - Collider2D Instance (Collider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[System.Obsolete()]
	public class Collider2DGetComponentsInParentDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		public Variable Collider2DIn;
		[Parameter(VariableType.OutputData, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.InputData, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OutputData, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.OutputData, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		[EntryTrigger]
		public void In()
		{
			var collider2D = Collider2DIn.Value as UnityEngine.Collider2D;
			if(collider2D == null)
			{
				errorMessage.Value = "Collider2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}	
			// The array includes matches on the collider's own GameObject as well as on its
			// parents, and it is empty when none are found.
			result.Value = collider2D.GetComponentsInParent((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			this.ActivateTrigger();
		} // In
	}// Collider2DGetComponentsInParentDo
}
