/*
 * Exposes properties of a UnityEngine.Tree to a visual logic graph as separate blocks: one getter
 * block for each of several inherited component properties and tag, plus one block that writes
 * tag. Each block is described by its VisualLogicBlock attribute, which gives the node name, the
 * "UnityEngine/Tree" category and a parent group, "[Inherited] Tree Get" or "[Inherited] Tree
 * Set". OnInitializeDefaultData registers the Exit and Error output triggers that the In entry
 * trigger later activates. In reads the Tree input, checks it, writes the result into an output
 * Variable and fires one of the triggers. The blocks share no state; each instance keeps its own
 * Variable fields.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Getter block for the Tree's camera property. Like most blocks here it carries Obsolete, so
	/// any C# code that refers to the class gets a compiler warning.
	/// </summary>
	[VisualLogicBlockDescription("Return camera (Camera) property of Tree")]
	[VisualLogicBlock("camera", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreecameraGet : LogicBlock
	{
		/// <summary>
		/// Input slot for the Tree to read. Its Value is untyped, so In casts it and treats
		/// anything that is not a Tree the same as no Tree at all.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		/// <summary>
		/// Receives the Tree's camera value on the success path. When the Error trigger fires, it
		/// is left unchanged.
		/// </summary>
		public Variable cameraOut;

		/// <summary>
		/// Set only when the input check fails. A successful run does not clear it, so a message
		/// from an earlier failed run stays readable.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two named outputs used by In. The "Error" name here has to match the
		/// string that In passes to ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for a missing value and for a value of any other type,
			// so both cases go to the Error branch and no InvalidCastException is thrown.
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			// The cast to UnityEngine.Object makes this comparison use Unity's overloaded
			// inequality operator, which also reports a destroyed object as null. For example, a
			// Tree component whose GameObject was destroyed still exists as a C# reference but
			// gives isNotNull false here.
			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				// On failure, only the message and the Error trigger are produced; cameraOut keeps
				// whatever it held before.
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Reached only when the check passed, because the failure branch returns first.
			if(isNotNull)
			{
				// The property value itself is not checked. A null result is passed on and still
				// leaves through the success trigger.
				cameraOut.Value = _tree.camera;
				// Called without a trigger name, this is the success path, distinct from the named
				// Error trigger.
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's light property. It has the same input, null check and trigger
	/// pair as the camera block and differs only in the property read and the output slot.
	/// </summary>
	[VisualLogicBlockDescription("Return light (Light) property of Tree")]
	[VisualLogicBlock("light", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreelightGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		/// <summary>
		/// Written only on the success path; on error it keeps its previous value.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			// The same Unity null check as in the camera block: a null reference, a value that is
			// not a Tree, or a destroyed Tree all fail it.
			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Copies the light value exactly as the property returns it, including null.
				lightOut.Value = _tree.light;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's animation property, built like the blocks above.
	/// </summary>
	[VisualLogicBlockDescription("Return animation (Animation) property of Tree")]
	[VisualLogicBlock("animation", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreeanimationGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			// A failed check ends the run on the Error trigger without touching animationOut.
			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Copies whatever animation returns, null included, and then fires the success
				// trigger.
				animationOut.Value = _tree.animation;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's constantForce property. The output field is named
	/// constantforceOut, while the slot name "constantForce" comes from the attribute.
	/// </summary>
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Tree")]
	[VisualLogicBlock("constantForce", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreeconstantForceGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			// Only the Tree input is validated here, not the property it will read.
			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// The constantForce value is passed on as returned.
				constantforceOut.Value = _tree.constantForce;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's renderer property, built like the blocks above.
	/// </summary>
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Tree")]
	[VisualLogicBlock("renderer", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreerendererGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			// Missing, non-Tree and destroyed inputs all land in the Error branch.
			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// The renderer value is passed on as returned, null included.
				rendererOut.Value = _tree.renderer;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's audio property; the output slot is declared with type
	/// AudioSource.
	/// </summary>
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Tree")]
	[VisualLogicBlock("audio", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreeaudioGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			// The same Unity-aware null check used by every block in this file.
			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// The audio value is copied as returned before the success trigger fires.
				audioOut.Value = _tree.audio;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's guiText property; the output slot is declared with type GUIText.
	/// </summary>
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Tree")]
	[VisualLogicBlock("guiText", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreeguiTextGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the guiText value through unchecked.
				guitextOut.Value = _tree.guiText;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's networkView property; the output slot is declared with type
	/// NetworkView.
	/// </summary>
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Tree")]
	[VisualLogicBlock("networkView", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreenetworkViewGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the networkView value through unchecked.
				networkviewOut.Value = _tree.networkView;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's guiTexture property; the output slot is declared with type
	/// GUITexture.
	/// </summary>
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Tree")]
	[VisualLogicBlock("guiTexture", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreeguiTextureGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the guiTexture value through unchecked.
				guitextureOut.Value = _tree.guiTexture;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's collider property, built like the blocks above.
	/// </summary>
	[VisualLogicBlockDescription("Return collider (Collider) property of Tree")]
	[VisualLogicBlock("collider", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreecolliderGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the collider value through unchecked.
				colliderOut.Value = _tree.collider;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's collider2D property. Unlike most getters here it has no Obsolete
	/// attribute, so C# code that refers to it gets no warning.
	/// </summary>
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Tree")]
	[VisualLogicBlock("collider2D", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	public class Treecollider2DGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the collider2D value through unchecked.
				collider2dOut.Value = _tree.collider2D;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's hingeJoint property, built like the blocks above.
	/// </summary>
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Tree")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreehingeJointGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the hingeJoint value through unchecked.
				hingejointOut.Value = _tree.hingeJoint;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's particleEmitter property, built like the blocks above.
	/// </summary>
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Tree")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreeparticleEmitterGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the particleEmitter value through unchecked.
				particleemitterOut.Value = _tree.particleEmitter;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's particleSystem property. Like the collider2D block, it carries
	/// no Obsolete attribute.
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Tree")]
	[VisualLogicBlock("particleSystem", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	public class TreeparticleSystemGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Passes the particleSystem value through unchecked.
				particlesystemOut.Value = _tree.particleSystem;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the GameObject that the Tree component belongs to.
	/// </summary>
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Tree")]
	[VisualLogicBlock("gameObject", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreegameObjectGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Reads the gameObject value only after the Tree passed the check above.
				gameobjectOut.Value = _tree.gameObject;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Getter block for the Tree's tag. Its output is a string, unlike the component-typed outputs
	/// of the other getters.
	/// </summary>
	[VisualLogicBlockDescription("Return tag (String) property of Tree")]
	[VisualLogicBlock("tag", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
	[Obsolete]
	public class TreetagGet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Copies the tag string before firing the success trigger.
				tagOut.Value = _tree.tag;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// The one setter block in this file, grouped under "[Inherited] Tree Set". It writes the tag
	/// and passes the Tree on.
	/// </summary>
	[VisualLogicBlockDescription("Sets tag (String) property of Tree")]
	[VisualLogicBlock("tag", "UnityEngine/Tree", ParentName = "[Inherited] Tree Set")]
	[Obsolete]
	public class TreetagSet : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeIn;

		/// <summary>
		/// New tag value, read in In with a direct (string) cast rather than an as cast.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;

		/// <summary>
		/// Output slot that hands on the Tree after its tag has been written, so later blocks can
		/// keep working with the same object.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Tree), Name = "Tree")]
		public Variable TreeOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Tree _tree;
			UnityEngine.Tree tree = (_tree = TreeIn.Value as UnityEngine.Tree)!=null? _tree : null;

			// This check covers only the Tree; tagIn is not examined before the write.
			var isNotNull = (_tree)!=(UnityEngine.Object)null;
			if(!isNotNull)
			{
				errorMessage.Value="Tree is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// The write happens before TreeOut is set and before the trigger fires, so
				// anything reached through the success trigger sees the new tag. If tagIn holds a
				// value that is not a string, the cast throws InvalidCastException, and neither
				// trigger fires.
				_tree.tag = (string)tagIn.Value;
				// Sets the output to the same Tree that was just changed.
				TreeOut.Value = _tree;
				ActivateTrigger();
				return;
			}
		}
	}
}
