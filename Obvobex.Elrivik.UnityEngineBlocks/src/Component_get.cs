/*
 * Exposes single Component properties as visual logic blocks. Get blocks read one property into an
 * output, and Set blocks write an input value onto the component, then hand that same component on
 * through ComponentOut. Each block registers Exit and Error triggers. Its In entry casts the
 * component input and fires Error with a message when it is null or not a Component. Otherwise it
 * does the read or write, then calls ActivateTrigger with no name. The tag, name and hideFlags
 * blocks come in Get/Set pairs, while collider2D, hingeJoint, particleEmitter, particleSystem and
 * gameObject are read-only here.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads Component.collider2D, the 2D collider on the same GameObject as the input component.
	/// </summary>
	[VisualLogicBlock("collider2D",
		"UnityEngine/Component",
		ParentName = "Component Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Component")]
	public class Componentcollider2DGet : LogicBlock
	{
		/// <summary>
		/// Untyped input; any value that is not a Component becomes null through the as-cast in In.
		/// </summary>
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(Collider2D),
			Name = "collider2D")]
		public Variable collider2dOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// In fires Error by name and otherwise calls ActivateTrigger without a name, so both
		/// trigger names must be registered before In runs.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			// A destroyed component also tests equal to null through UnityEngine.Object's ==
			// operator, so it is reported as missing instead of being read.
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				// The message is set before Error fires, so a handler reading Error Message sees
				// the current text; the property output keeps its previous value.
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// This branch runs whenever the target is non-null. The output may still be null
				// when the game object has no such component.
				this.collider2dOut.Value = target.collider2D;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Same pattern as the collider2D block, reading the HingeJoint on the component's GameObject.
	/// </summary>
	[VisualLogicBlock("hingeJoint",
		"UnityEngine/Component",
		ParentName = "Component Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Component")]
	[System.Obsolete]
	public class ComponenthingeJointGet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(HingeJoint),
			Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// Null when no HingeJoint is attached; the normal trigger is still fired in that
				// case.
				this.hingejointOut.Value = target.hingeJoint;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads Component.particleEmitter into an output typed as ParticleEmitter, following the same
	/// null check and trigger order as the other getters.
	/// </summary>
	[VisualLogicBlock("particleEmitter",
		"UnityEngine/Component",
		ParentName = "Component Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Component")]
	[System.Obsolete]
	public class ComponentparticleEmitterGet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(ParticleEmitter),
			Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.particleemitterOut.Value = target.particleEmitter;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the ParticleSystem on the component's GameObject; with none attached the output is
	/// null.
	/// </summary>
	[VisualLogicBlock("particleSystem",
		"UnityEngine/Component",
		ParentName = "Component Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Component")]
	public class ComponentparticleSystemGet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(ParticleSystem),
			Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.particlesystemOut.Value = target.particleSystem;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the GameObject the component is attached to; for a live component this is never null,
	/// so the normal trigger always carries a value.
	/// </summary>
	[VisualLogicBlock("gameObject",
		"UnityEngine/Component",
		ParentName = "Component Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Component")]
	[System.Obsolete]
	public class ComponentgameObjectGet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(GameObject),
			Name = "gameObject")]
		public Variable gameobjectOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.gameobjectOut.Value = target.gameObject;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// The tag belongs to the component's GameObject, so every component on that object reports the
	/// same tag.
	/// </summary>
	[VisualLogicBlock("tag",
		"UnityEngine/Component",
		ParentName = "Component Get")]
	[VisualLogicBlockDescription("Return tag (String) property of Component")]
	[System.Obsolete]
	public class ComponenttagGet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.tagOut.Value = target.tag;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes the tag onto the component's GameObject; Unity raises an exception when the string is
	/// not a tag defined in the project, and the trigger is then not reached.
	/// </summary>
	[VisualLogicBlock("tag",
		"UnityEngine/Component",
		ParentName = "Component Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of Component")]
	[System.Obsolete]
	public class ComponenttagSet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.INPUT,
			typeof(string),
			Name = "tag")]
		public Variable tagIn;

		/// <summary>
		/// Receives the same component after a successful write so later blocks can keep working on
		/// it; on the Error path it is left unchanged.
		/// </summary>
		public Variable ComponentOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// The string cast requires tagIn to hold a string or null.
				target.tag = (string)this.tagIn.Value;
				// Assigned only after the write, so ComponentOut is not updated if setting the tag
				// throws.
				this.ComponentOut.Value = target;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Listed under the inherited group because name comes from UnityEngine.Object; for a component
	/// it returns its GameObject's name.
	/// </summary>
	[VisualLogicBlock("name",
		"UnityEngine/Component",
		ParentName = "[Inherited] Component Get")]
	[VisualLogicBlockDescription("Return name (String) property of Component")]
	[System.Obsolete]
	public class ComponentnameGet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.nameOut.Value = target.name;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Renaming through a component renames its GameObject, so every component on that object takes
	/// the new name.
	/// </summary>
	[VisualLogicBlock("name",
		"UnityEngine/Component",
		ParentName = "[Inherited] Component Set")]
	[VisualLogicBlockDescription("Sets name (String) property of Component")]
	[System.Obsolete]
	public class ComponentnameSet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.INPUT,
			typeof(string),
			Name = "name")]
		public Variable nameIn;

		public Variable ComponentOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// nameIn is cast straight to string; an input of "Player" renames the GameObject
				// to Player.
				target.name = (string)this.nameIn.Value;
				this.ComponentOut.Value = target;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// hideFlags is stored per object, so the value read applies to this component and not to its
	/// GameObject.
	/// </summary>
	[VisualLogicBlock("hideFlags",
		"UnityEngine/Component",
		ParentName = "[Inherited] Component Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Component")]
	[System.Obsolete]
	public class ComponenthideFlagsGet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.OUTPUT,
			typeof(HideFlags),
			Name = "hideFlags")]
		public Variable hideflagsOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.hideflagsOut.Value = target.hideFlags;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes hideFlags onto the component itself, then forwards the component through
	/// ComponentOut.
	/// </summary>
	[VisualLogicBlock("hideFlags",
		"UnityEngine/Component",
		ParentName = "[Inherited] Component Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Component")]
	[System.Obsolete]
	public class ComponenthideFlagsSet : LogicBlock
	{
		public Variable ComponentIn;

		[Parameter(VariableType.INPUT,
			typeof(HideFlags),
			Name = "hideFlags")]
		public Variable hideFlagsIn;

		public Variable ComponentOut;

		[Parameter(VariableType.OUTPUT,
			typeof(string),
			Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Component target = this.ComponentIn.Value as Component;
			bool isNotNull = (target != null);
			if (!isNotNull)
			{
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// The cast needs hideFlagsIn to hold a HideFlags value; the flags combine bitwise,
				// so HideInHierarchy | NotEditable is a single valid input.
				target.hideFlags = (HideFlags)this.hideFlagsIn.Value;
				// Set only after the flags are written, matching the order used by the tag and
				// name setters.
				this.ComponentOut.Value = target;
				ActivateTrigger();
			}
		}
	}
}
