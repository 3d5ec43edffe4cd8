/*
 * Turns members of a Unity Animator into visual logic blocks. Most classes read one inherited
 * property, a few write one, and the last wraps the static Animator.StringToHash. When its In
 * entry fires, each Get or Set block casts AnimatorIn to an Animator. If that cast gives nothing,
 * the block writes a fixed message to errorMessage and fires the Error trigger. Otherwise it reads
 * or writes the property, fills its outputs and then fires the parameterless trigger. The names
 * fired in In must match those registered in OnInitializeDefaultData, and the blocks share no
 * state beyond their own Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	/// <summary>
	/// The Obsolete attribute makes the compiler warn wherever this class is referenced by name. In
	/// this document only the collider2D and particleSystem Get blocks and the StringToHash block
	/// lack it.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("renderer", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return renderer (Renderer) property of Animator" )]	
	public class AnimatorrendererGet : LogicBlock {
		/// <summary>
		/// Holds the Animator to read from, and unlike the outputs it carries no Parameter
		/// attribute. In reads it with an as-cast, so any value that is not an Animator behaves
		/// exactly like a missing one.
		/// </summary>
		public Variable AnimatorIn;
		/// <summary>
		/// Written only on the success path. When Error fires this output is left as it was, so
		/// downstream blocks may still see a value from an earlier run.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name="renderer")]
		public Variable rendererOut;
		/// <summary>
		/// Set only when the Animator is missing. Nothing clears it on success, so after a failure
		/// followed by a success it still holds the old text.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outputs a run can end on. The literal "Error" here has to match the
		/// name passed to ActivateTrigger in In, so renaming one without the other breaks the
		/// failure path.
		/// </summary>
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		/// <summary>
		/// Each call re-reads AnimatorIn and recomputes the output, so nothing from a previous call
		/// is reused.
		/// </summary>
		[EntryTrigger] 
		public void In()
		{			 
			// Example: if a GameObject is wired into AnimatorIn instead of its Animator, the
			// as-cast yields null. The block then takes the Error path with "Animator is NULL",
			// even though the input was not empty.
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			// Because value is statically typed as a UnityEngine object, this comparison uses
			// Unity's overloaded equality. Under it a destroyed Animator also counts as null and
			// is routed to Error.
			bool result = value != null;
			// Only two outcomes are possible: result is true or false, so the else-if below is
			// reached exactly when the Animator is present.
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				// Error fires before the return, so on a missing Animator neither the output
				// assignment nor the parameterless trigger is reached.
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// The property is read at the moment In runs rather than cached. Calling In
					// again after the GameObject changes therefore picks up the new component.
					rendererOut.Value = value.renderer;
					// Fired only after the output is assigned, so anything connected to this
					// trigger reads the fresh value.
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("audio", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return audio (AudioSource) property of Animator" )]	
	public class AnimatoraudioGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name="audio")]
		public Variable audioOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			// Same cast-and-guard sequence as the renderer block; only the property read and the
			// output field differ.
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				// The text is identical in every block of this document, so the message alone does
				// not tell which property block failed.
				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// Only the Animator is checked; whatever audio returns is copied to audioOut
					// without a test of its own.
					audioOut.Value = value.audio;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("guiText", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return guiText (GUIText) property of Animator" )]	
	public class AnimatorguiTextGet : LogicBlock {
		/// <summary>
		/// Input for this block, cast the same way as in every other Get block, so a wrongly typed
		/// input also ends on Error.
		/// </summary>
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name="guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// guiText is resolved against the GameObject the Animator is attached to, and
					// it is read fresh on each call.
					guitextOut.Value = value.guiText;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return networkView (NetworkView) property of Animator" )]	
	public class AnimatornetworkViewGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name="networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				// A null input is reported through errorMessage and the Error trigger rather than
				// by throwing, so the graph can branch on it.
				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// The networkView value itself is not tested, so the success trigger fires
					// with whatever the property yields.
					networkviewOut.Value = value.networkView;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("guiTexture", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return guiTexture (GUITexture) property of Animator" )]	
	public class AnimatorguiTextureGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name="guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// guitextureOut is assigned before the default trigger, keeping the same order
					// as every other Get block.
					guitextureOut.Value = value.guiTexture;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("collider", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return collider (Collider) property of Animator" )]	
	public class AnimatorcolliderGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name="collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// collider is the 3D physics shortcut. It is read from the same Animator that
					// passed the null check just above.
					colliderOut.Value = value.collider;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	/// <summary>
	/// This block has no Obsolete attribute, so referencing it gives no compiler warning, unlike
	/// most Get blocks in this document.
	/// </summary>
	[VisualLogicBlock("collider2D", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return collider2D (Collider2D) property of Animator" )]	
	public class Animatorcollider2DGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name="collider2D")]
		public Variable collider2dOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// collider2D is the 2D physics counterpart of the collider block; the control
					// flow around it is unchanged.
					collider2dOut.Value = value.collider2D;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("hingeJoint", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return hingeJoint (HingeJoint) property of Animator" )]	
	public class AnimatorhingeJointGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// hingeJoint is copied into hingejointOut as returned, with no check beyond
					// the Animator guard.
					hingejointOut.Value = value.hingeJoint;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("particleEmitter", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return particleEmitter (ParticleEmitter) property of Animator" )]	
	public class AnimatorparticleEmitterGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// particleEmitter is read at call time and handed on unchanged before the
					// parameterless trigger fires.
					particleemitterOut.Value = value.particleEmitter;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	/// <summary>
	/// Like the collider2D block, this one is not marked Obsolete.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return particleSystem (ParticleSystem) property of Animator" )]	
	public class AnimatorparticleSystemGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// particleSystem is read from the live Animator on each call and passed
					// downstream.
					particlesystemOut.Value = value.particleSystem;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("gameObject", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return gameObject (GameObject) property of Animator" )]	
	public class AnimatorgameObjectGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// gameObject gives the GameObject that owns the Animator, so downstream blocks
					// can reach its other components.
					gameobjectOut.Value = value.gameObject;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return tag (String) property of Animator" )]	
	public class AnimatortagGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name="tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// tag is read through the component, which reports the tag of the owning
					// GameObject.
					tagOut.Value = value.tag;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	/// <summary>
	/// Set variant. It takes one extra input for the new value and passes the Animator through on
	/// AnimatorOut, so later blocks can keep working on the same object.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/Animator", ParentName="[Inherited] Animator Set")]
	[VisualLogicBlockDescription( @"Sets tag (String) property of Animator" )]	
	public class AnimatortagSet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.In, typeof(string), Name="tag")]
		public Variable tagIn;
		/// <summary>
		/// Receives the Animator that was just modified, written only after the property write. On
		/// the Error path it is not touched.
		/// </summary>
		public Variable AnimatorOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// This is an explicit cast, unlike the as-cast used for AnimatorIn, so tagIn
					// gets no type guard of its own before the write.
					value.tag = (string) tagIn.Value;	
					// Assigned after the write, so a block chained on AnimatorOut sees the new tag
					// on the same instance.
					AnimatorOut.Value = value;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return name (String) property of Animator" )]	
	public class AnimatornameGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// Component.name reports the owning GameObject's name, so this yields the same
					// string as reading gameObject.name.
					nameOut.Value = value.name;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("name", "UnityEngine/Animator", ParentName="[Inherited] Animator Set")]
	[VisualLogicBlockDescription( @"Sets name (String) property of Animator" )]	
	public class AnimatornameSet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		public Variable AnimatorOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// Setting name on a component renames its GameObject, so every other component
					// on that GameObject reports the new name as well.
					value.name = (string) nameIn.Value;	
					AnimatorOut.Value = value;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/Animator", ParentName="[Inherited] Animator Get")]
	[VisualLogicBlockDescription( @"Return hideFlags (HideFlags) property of Animator" )]	
	public class AnimatorhideFlagsGet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// hideFlags here are the Animator component's own flags, separate from those
					// set on its GameObject.
					hideflagsOut.Value = value.hideFlags;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[System.Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/Animator", ParentName="[Inherited] Animator Set")]
	[VisualLogicBlockDescription( @"Sets hideFlags (HideFlags) property of Animator" )]	
	public class AnimatorhideFlagsSet : LogicBlock {
		public Variable AnimatorIn;
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		public Variable AnimatorOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
 		}

		[EntryTrigger] 
		public void In()
		{			 
			UnityEngine.Animator value = AnimatorIn.Value as UnityEngine.Animator;
			bool result = value != null;
			if (result == false)
			{

				errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
				return; 

			}
			else if (result)
			{
					// The input is cast straight to HideFlags with no check of its own, and only
					// the Animator input is guarded. Flag combinations such as
					// HideFlags.HideInHierarchy | HideFlags.NotEditable pass through the cast
					// intact.
					value.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;	
					// Pass-through output, written only after the flags are applied, so downstream
					// blocks see the updated component.
					AnimatorOut.Value = value;
					ActivateTrigger();				
			}		 
		} 
	} 
}

namespace Obvobex.Elrivik.UnityEngineBlocks { 
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// StringToHash is static and needs no Animator instance. This block therefore has no null
	/// guard, no errorMessage output and no Error trigger.
	/// </summary>
	[VisualLogicBlock("StringToHash", "UnityEngine/Animator", ParentName="Animator Do" )]	
	[VisualLogicBlockDescription( @"Animator.StringToHash()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (Int32)
" )]	
	public class AnimatorStringToHashDo : LogicBlock {
		/// <summary>
		/// String to hash, cast explicitly in In before being handed to StringToHash.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		/// <summary>
		/// Echoes the input so the same name can be wired onward next to its hash.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		/// <summary>
		/// Integer hash that Unity computes from the string. The same string always yields the same
		/// hash, so callers can compute it once and reuse it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result; 

		/// <summary>
		/// Registers only Exit, because this block has no failure branch of its own.
		/// </summary>
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger ("Exit");
		}

		 
		[EntryTrigger]
		public void In() {
			// Both outputs are assigned before any trigger fires, so whatever runs next already
			// sees result and nameOut set.
			result.Value = UnityEngine.Animator.StringToHash((string) nameIn.Value);
			// Copies the raw input value unchanged, not the string produced by the cast used for
			// hashing.
			nameOut.Value = nameIn.Value;
			// The parameterless trigger fires first, before the custom triggers below.
			ActivateTrigger();			
			// Reached only after ActivateTrigger returns, so the custom triggers always run
			// second.
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returns true unconditionally, which pairs with the ActivateCustomTriggers call in In.
		/// None of the property blocks in this document override it.
		/// </summary>
		public override bool GetUseCustomTriggers() {
			return true;
		}
	} 
}
