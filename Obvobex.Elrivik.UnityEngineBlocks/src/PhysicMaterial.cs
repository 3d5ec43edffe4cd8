/*
 * Exposes single properties of a Unity PhysicMaterial as visual logic blocks: Get blocks read a
 * property and Set blocks write one. Each block registers Exit and Error outputs at
 * initialization. When its In entry trigger runs, the block casts PhysicMaterialIn to
 * PhysicMaterial. If the cast yields null, the block writes a message into errorMessage and fires
 * Error. Otherwise a Get block copies the property into its output variable, and a Set block casts
 * the incoming value, assigns it to the material and forwards the same material through
 * PhysicMaterialOut. Outputs are written before the parameterless ActivateTrigger call, so
 * anything it activates reads the new values.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reader for dynamicFriction. The two attributes give the block's name, its
	/// UnityEngine/PhysicMaterial path, the PhysicMaterial Get parent and its description text.
	/// </summary>
	[VisualLogicBlock("dynamicFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return dynamicFriction (Single) property of PhysicMaterial")]
	public class PhysicMaterialdynamicFrictionGet : LogicBlock
	{
		/// <summary>
		/// A null input and a value of some other type are handled the same way, because the
		/// as-cast below turns both into null.
		/// </summary>
		public Variable PhysicMaterialIn = new Variable();
		/// <summary>
		/// Written only when the material is present. After an Error run it keeps whatever value it
		/// held before.
		/// </summary>
		public Variable dynamicfrictionOut = new Variable();
		/// <summary>
		/// Written only on the Error path and never cleared on success, so a message from an
		/// earlier failed run is still there after a later successful one.
		/// </summary>
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			// These names must match the strings passed to ActivateTrigger. In calls
			// ActivateTrigger("Error") by name on the null path.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			// UnityEngine.Object overloads the equality operators, so a material that has already
			// been destroyed also compares equal to null below and takes the Error path.
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				// The message is stored before Error fires, so whatever the Error trigger
				// activates can already read it.
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			// By this point isNotNull is true, so this branch always runs; the Exit trigger fires
			// only after the output is written.
			if (isNotNull)
			{
				dynamicfrictionOut.Value = inst.dynamicFriction;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Writer for dynamicFriction. It changes the given material in place rather than making a
	/// copy.
	/// </summary>
	[VisualLogicBlockDescription("Sets dynamicFriction (Single) property of PhysicMaterial")]
	[VisualLogicBlock("dynamicFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialdynamicFrictionSet : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		/// <summary>
		/// Its value goes through a Single cast at assignment time.
		/// </summary>
		public Variable dynamicFrictionIn = new Variable();
		public Variable PhysicMaterialOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// The cast is not inside a try block. A value it rejects throws out of In before
				// either trigger fires, and the material keeps its old friction.
				inst.dynamicFriction = (Single)dynamicFrictionIn.Value;
				// PhysicMaterial is a class, so this output refers to the same object as the
				// input, and every holder of that reference sees the new value.
				PhysicMaterialOut.Value = inst;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Reader for staticFriction. It follows the same null check and output order as the
	/// dynamicFriction reader.
	/// </summary>
	[VisualLogicBlock("staticFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return staticFriction (Single) property of PhysicMaterial")]
	public class PhysicMaterialstaticFrictionGet : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		public Variable staticfrictionOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// On the Error path this line is skipped, so staticfrictionOut keeps its previous
				// value.
				staticfrictionOut.Value = inst.staticFriction;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Writer for staticFriction. It mutates the incoming material and forwards the same reference.
	/// </summary>
	[VisualLogicBlock("staticFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets staticFriction (Single) property of PhysicMaterial")]
	public class PhysicMaterialstaticFrictionSet : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		public Variable staticFrictionIn = new Variable();
		public Variable PhysicMaterialOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// Cast to Single first. If the cast throws, the material and PhysicMaterialOut are
				// left unchanged.
				inst.staticFriction = (Single)staticFrictionIn.Value;
				PhysicMaterialOut.Value = inst;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Reader for bounciness. Unlike the friction readers, its output field carries a Parameter
	/// attribute.
	/// </summary>
	[VisualLogicBlock("bounciness", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return bounciness (Single) property of PhysicMaterial")]
	public class PhysicMaterialbouncinessGet : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		/// <summary>
		/// The attribute declares the output as a Const Single named bounciness. In still
		/// overwrites it with the material's value on every successful run.
		/// </summary>
		[Parameter(VariableType.Const, typeof(Single), Name = "bounciness")]
		public Variable bouncinessOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// The float is boxed into the output's Value.
				bouncinessOut.Value = inst.bounciness;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Writer for bounciness. Its input is declared as an In parameter rather than a bare field.
	/// </summary>
	[VisualLogicBlock("bounciness", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	[VisualLogicBlockDescription("Sets bounciness (Single) property of PhysicMaterial")]
	public class PhysicMaterialbouncinessSet : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		/// <summary>
		/// Declared as an In parameter of type Single named bounciness, which matches the cast
		/// applied to it in In.
		/// </summary>
		[Parameter(VariableType.In, typeof(Single), Name = "bounciness")]
		public Variable bouncinessIn = new Variable();
		public Variable PhysicMaterialOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// The value is assigned as given; no range check happens in this block.
				inst.bounciness = (Single)bouncinessIn.Value;
				PhysicMaterialOut.Value = inst;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Reader for frictionDirection2, a Vector3 property.
	/// </summary>
	[VisualLogicBlockDescription("Return frictionDirection2 (Vector3) property of PhysicMaterial")]
	[VisualLogicBlock("frictionDirection2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	public class PhysicMaterialfrictionDirection2Get : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		/// <summary>
		/// Vector3 is a struct, so this output holds a copy. Changing the copy later does not alter
		/// the material.
		/// </summary>
		public Variable frictiondirection2Out = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// Reads the property once and stores the copy before Exit fires.
				frictiondirection2Out.Value = inst.frictionDirection2;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Writer for frictionDirection2. It copies a Vector3 into the material.
	/// </summary>
	[VisualLogicBlockDescription("Sets frictionDirection2 (Vector3) property of PhysicMaterial")]
	[VisualLogicBlock("frictionDirection2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialfrictionDirection2Set : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		public Variable frictionDirection2In = new Variable();
		public Variable PhysicMaterialOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// The Vector3 is copied into the material here, so later edits to
				// frictionDirection2In do not reach it unless this block runs again.
				inst.frictionDirection2 = (Vector3)frictionDirection2In.Value;
				PhysicMaterialOut.Value = inst;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Reader for dynamicFriction2. It follows the same null check and output order as the other
	/// readers.
	/// </summary>
	[VisualLogicBlock("dynamicFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return dynamicFriction2 (Single) property of PhysicMaterial")]
	public class PhysicMaterialdynamicFriction2Get : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		public Variable dynamicfriction2Out = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// The Single is copied into dynamicfriction2Out and then the trigger fires.
				dynamicfriction2Out.Value = inst.dynamicFriction2;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Writer for dynamicFriction2. It mutates the incoming material in place.
	/// </summary>
	[VisualLogicBlockDescription("Sets dynamicFriction2 (Single) property of PhysicMaterial")]
	[VisualLogicBlock("dynamicFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
	public class PhysicMaterialdynamicFriction2Set : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		public Variable dynamicFriction2In = new Variable();
		public Variable PhysicMaterialOut = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// Cast to Single before assignment. A rejected value throws before
				// PhysicMaterialOut is set.
				inst.dynamicFriction2 = (Single)dynamicFriction2In.Value;
				PhysicMaterialOut.Value = inst;
				ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Reader for staticFriction2. It follows the same null check and output order as the other
	/// readers in this group.
	/// </summary>
	[VisualLogicBlock("staticFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
	[VisualLogicBlockDescription("Return staticFriction2 (Single) property of PhysicMaterial")]
	public class PhysicMaterialstaticFriction2Get : LogicBlock
	{
		public Variable PhysicMaterialIn = new Variable();
		public Variable staticfriction2Out = new Variable();
		[Parameter(VariableType.Const, typeof(String), Name = "Error Message")]
		public Variable errorMessage = new Variable(new EditorWindowAreaShow(), "");
		//---------------------------------
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		//---------------------------------
		[EntryTrigger]
		public void In()
		{
			var inst = PhysicMaterialIn.Value as PhysicMaterial;
			var isNotNull = inst != null;

			if (!isNotNull)
			{
				errorMessage.Value = "PhysicMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// Copied out before the trigger, so the block it activates sees the value read in
				// this run.
				staticfriction2Out.Value = inst.staticFriction2;
				ActivateTrigger();
			}
		}
	}
}
