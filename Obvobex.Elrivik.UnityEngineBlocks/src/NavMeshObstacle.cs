/*
 * Exposes the members that UnityEngine.NavMeshObstacle inherits from Component as visual logic
 * blocks: fourteen read blocks and one block that writes the tag. Every block follows the same
 * contract. OnInitializeDefaultData registers the Exit and Error output triggers. The In entry
 * trigger then reads the obstacle from its input variable and checks it. It either reports an
 * error or moves one value and fires the parameterless trigger. Blocks keep nothing between calls
 * except their Variable fields, so each In call stands alone. Thirteen blocks carry [Obsolete];
 * the collider2D and particleSystem readers do not.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{       
	#region GET		
	/// <summary>
	/// Read block for the animation shortcut; it shares its ParentName with every other reader
	/// here, while the tag writer at the end uses the Set group.
	/// </summary>
	[VisualLogicBlock("animation", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacleanimationGet : LogicBlock
	{
		/// <summary>
		/// Input slot: a null value and a value of any other type both end up on the Error path,
		/// because In converts it with an as cast.
		/// </summary>
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        /// <summary>
        /// Written only on the success path, so after an Error it still holds whatever an earlier
        /// run left in it.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Animation), 
			Name = "animation")]
		public Variable animationOut;

		/// <summary>
		/// In sets this only on failure and never clears it on success, so after a failed run
		/// followed by a good one it still shows the old text.
		/// </summary>
		[Parameter(VariableType.OutputVariable, typeof(string), 
			Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outcomes In can signal; In fires "Error" by name, so this registration
		/// has to come before the first entry trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Exactly one branch runs per call, so each invocation fires exactly one trigger.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty input and for an object of another type,
			// so the single check below covers both cases.
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			// The static type derives from UnityEngine.Object, so != uses Unity's overloaded
			// operator, and an obstacle that has been destroyed also counts as null here.
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// Only the obstacle is checked; if no Animation is attached and the property
				// returns null, the block still takes the success path with a null output.
				animationOut.Value = navMeshObstacle.animation;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the constantForce shortcut, built on the same null-check-then-copy pattern as the
	/// animation block above.
	/// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacleconstantForceGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.ConstantForce), 
			Name = "constantForce")]
		public Variable constantforceOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			// A destroyed obstacle fails this conversion-plus-compare step just like a missing
			// one, because Unity's equality operator treats it as null.
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// The ConstantForce reference is passed through as is; a null result is not an
				// error for this block.
				constantforceOut.Value = navMeshObstacle.constantForce;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the renderer shortcut on the obstacle's component.
	/// </summary>
	[VisualLogicBlock("renderer", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclerendererGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Renderer), 
			Name = "renderer")]
		public Variable rendererOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			// This flag decides the branch; its negation routes to Error and the else branch
			// repeats the same test, so no third path exists.
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// Stores whatever renderer reference the property yields, including null, before
				// firing the success trigger.
				rendererOut.Value = navMeshObstacle.renderer;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the audio shortcut, whose output slot is typed as AudioSource.
	/// </summary>
	[VisualLogicBlock("audio", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacleaudioGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.AudioSource), 
			Name = "audio")]
		public Variable audioOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// The AudioSource is read only after the obstacle check has passed, so the
				// property access never runs on a null obstacle.
				audioOut.Value = navMeshObstacle.audio;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the guiText shortcut, typed as GUIText.
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacleguiTextGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.GUIText), 
			Name = "guiText")]
		public Variable guitextOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// The output is only assigned here, so a later failed run leaves the previous
				// GUIText value in place.
				guitextOut.Value = navMeshObstacle.guiText;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the networkView shortcut, typed as NetworkView.
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclenetworkViewGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.NetworkView), 
			Name = "networkView")]
		public Variable networkviewOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// The value is read directly from the component on each call and is not cached in
				// the block.
				networkviewOut.Value = navMeshObstacle.networkView;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the guiTexture shortcut, typed as GUITexture.
	/// </summary>
	[VisualLogicBlock("guiTexture", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacleguiTextureGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.GUITexture), 
			Name = "guiTexture")]
		public Variable guitextureOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// Success path: copy the GUITexture reference, then fire the parameterless
				// trigger.
				guitextureOut.Value = navMeshObstacle.guiTexture;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the 3D collider shortcut; the 2D variant follows as a separate block.
	/// </summary>
	[VisualLogicBlock("collider", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclecolliderGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Collider), 
			Name = "collider")]
		public Variable colliderOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// A null Collider here still counts as success, because only the obstacle was
				// checked.
				colliderOut.Value = navMeshObstacle.collider;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for collider2D; unlike most blocks in this file it has no [Obsolete] attribute.
	/// </summary>
	[VisualLogicBlock("collider2D", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of NavMeshObstacle")]
	public class NavMeshObstaclecollider2DGet : LogicBlock
	{
		/// <summary>
		/// Same input contract as the other readers: only a live NavMeshObstacle reaches the
		/// property read.
		/// </summary>
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Collider2D), 
			Name = "collider2D")]
		public Variable collider2dOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// Copies the Collider2D reference into the output, which may be null.
				collider2dOut.Value = navMeshObstacle.collider2D;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the hingeJoint shortcut, typed as HingeJoint.
	/// </summary>
	[VisualLogicBlock("hingeJoint", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclehingeJointGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.HingeJoint), 
			Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// The HingeJoint reference goes out unchanged, and a null result does not raise
				// Error.
				hingejointOut.Value = navMeshObstacle.hingeJoint;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the particleEmitter shortcut, typed as ParticleEmitter.
	/// </summary>
	[VisualLogicBlock("particleEmitter", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacleparticleEmitterGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.ParticleEmitter), 
			Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// Runs only when the input is a live obstacle; the emitter value itself is not
				// validated.
				particleemitterOut.Value = navMeshObstacle.particleEmitter;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for particleSystem; like collider2D it has no [Obsolete] attribute.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of NavMeshObstacle")]
	public class NavMeshObstacleparticleSystemGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.ParticleSystem), 
			Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// Writes the ParticleSystem reference, which may be null, then fires the success
				// trigger.
				particlesystemOut.Value = navMeshObstacle.particleSystem;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the GameObject that owns the obstacle component.
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstaclegameObjectGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.GameObject), 
			Name = "gameObject")]
		public Variable gameobjectOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// For a live component this gives the owning GameObject, so downstream blocks can
				// reach sibling components through it.
				gameobjectOut.Value = navMeshObstacle.gameObject;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region GET		
	/// <summary>
	/// Reader for the tag string, which Unity keeps on the owning GameObject.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Get")]
	[VisualLogicBlockDescription("Return tag (String) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacletagGet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        [Parameter(VariableType.OutputVariable, typeof(string), 
			Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				// The tag string is copied into the output; the Error path never touches tagOut.
				tagOut.Value = navMeshObstacle.tag;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

	
	#region SET		
	/// <summary>
	/// Writer for the tag; this block takes a second input and passes the obstacle back out so that
	/// further blocks can chain on it.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/NavMeshObstacle",
		ParentName = "[Inherited] NavMeshObstacle Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of NavMeshObstacle")]
	[Obsolete]
	public class NavMeshObstacletagSet : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(UnityEngine.NavMeshObstacle),
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleIn;        

        /// <summary>
        /// New tag value. In applies a direct cast to it, so null passes through as a null string
        /// while a non-string value throws InvalidCastException instead of taking the Error path.
        /// </summary>
        [Parameter(VariableType.InputVariable, typeof(string), 
			Name = "tag")]
		public Variable tagIn;        


        /// <summary>
        /// Success-path output that holds the same obstacle instance In received.
        /// </summary>
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.NavMeshObstacle), 
			Name = "NavMeshObstacle")]
		public Variable NavMeshObstacleOut;

		[Parameter(VariableType.OutputVariable, typeof(string), 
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
			// The obstacle is checked before the tag input is read, so an empty obstacle reaches
			// Error even when tagIn holds an invalid value.
			UnityEngine.NavMeshObstacle navMeshObstacle = NavMeshObstacleIn.Value as UnityEngine.NavMeshObstacle;
			bool isNotNull = navMeshObstacle != null;
			if(!isNotNull)
			{
				errorMessage.Value = "NavMeshObstacle is NULL";
				ActivateTrigger("Error");
			} 
			else if(isNotNull == true)
			{
				
				// The assignment goes through Unity's tag setter, so the change applies to the
				// GameObject that owns this component.
				navMeshObstacle.tag = (string) tagIn.Value;
				
				// The output is set only after the assignment succeeds, which keeps it consistent
				// with the obstacle whose tag was just changed.
				NavMeshObstacleOut.Value = navMeshObstacle;									
				ActivateTrigger(); 		// Exit
			}
		}
	}
	#endregion

}
