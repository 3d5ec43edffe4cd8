/*
 * Exposes inherited members of a Unity AudioReverbZone as visual logic blocks: one LogicBlock
 * subclass per property read, property write or GetComponent overload. Every block follows the
 * same path. OnInitializeDefaultData registers the Exit and Error output triggers. The In entry
 * trigger then reads the zone from AudioReverbZoneIn; if no zone is there, it writes a message to
 * errorMessage, fires Error and returns. Otherwise getters copy one property into their out
 * variable, setters write the input value to the zone and pass the same zone on through
 * AudioReverbZoneOut, and the GetComponent blocks store the lookup in result and echo the type
 * argument.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return networkView (NetworkView) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonenetworkViewGet
		: LogicBlock {
		/// <summary>
		/// Input wire for the zone. Unlike the fields below it, it carries no Parameter attribute.
		/// In() reads it with an as-cast, so any value that is not an AudioReverbZone is handled
		/// the same way as an empty wire.
		/// </summary>
		public Variable AudioReverbZoneIn;

		/// <summary>
		/// Receives the zone's networkView reference on success. It is not touched on the Error
		/// path, so a consumer may still see the value from an earlier run.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(NetworkView), Name="networkView")]
		public Variable networkviewOut;

		/// <summary>
		/// Written only on the Error path. A successful run does not clear it, so an old message
		/// stays until the next failure overwrites it.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares the two outgoing triggers this block can fire. In() fires Error by name, so the
		/// string registered here and the string passed to ActivateTrigger must match exactly.
		/// </summary>
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Runs when the block is triggered. It has two exits, Error for a missing zone and the
		/// parameterless ActivateTrigger call on success, and a single run never reaches both.
		/// </summary>
		[EntryTrigger]
		public void In() {
			// The as-cast yields null both for an empty wire and for a value of another type, such
			// as a GameObject wired in by mistake. Both cases end on the Error trigger instead of
			// throwing.
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			// UnityEngine.Object overloads ==, so a zone that has been destroyed also compares
			// equal to null here and takes the Error path.
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				// Returning here keeps the success trigger from firing after Error.
				return;
			}
			
			// The property is read at the moment the trigger runs, so the output holds whatever
			// reference the zone reports now. A null reference from the zone is passed on without
			// being treated as an error.
			this.networkviewOut.Value = audioReverbZone.networkView;
			// Fires only after the output is written, so blocks reached through this trigger
			// already see the new value.
			base.ActivateTrigger();
		}

		/// <summary>
		/// Empty constructor. Trigger setup happens in OnInitializeDefaultData, not here.
		/// </summary>
		public AudioReverbZonenetworkViewGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return guiTexture (GUITexture) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("guiTexture", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZoneguiTextureGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(GUITexture), Name="guiTexture")]
		public Variable guitextureOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// A null guiTexture leaves through the success trigger like any other value, so
			// downstream blocks must test it themselves.
			this.guitextureOut.Value = audioReverbZone.guiTexture;
			base.ActivateTrigger();
		}

		public AudioReverbZoneguiTextureGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return collider (Collider) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("collider", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonecolliderGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Collider), Name="collider")]
		public Variable colliderOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// collider returns whatever Collider sits on the zone's game object, for example a
			// BoxCollider, typed as the Collider base class.
			this.colliderOut.Value = audioReverbZone.collider;
			base.ActivateTrigger();
		}

		public AudioReverbZonecolliderGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return collider2D (Collider2D) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("collider2D", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of AudioReverbZone")]
	public class AudioReverbZonecollider2DGet
		: LogicBlock {
		/// <summary>
		/// Unlike most blocks in this group, this class is not marked Obsolete, so referencing it
		/// raises no compiler warning.
		/// </summary>
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Collider2D), Name="collider2D")]
		public Variable collider2dOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// The 2D collider lookup is separate from the 3D collider block above; an object with
			// only a 3D collider yields null here.
			this.collider2dOut.Value = audioReverbZone.collider2D;
			base.ActivateTrigger();
		}

		public AudioReverbZonecollider2DGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return hingeJoint (HingeJoint) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("hingeJoint", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonehingeJointGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// The same success-on-null rule holds: a zone with no hinge joint still fires the
			// success trigger, with a null output.
			this.hingejointOut.Value = audioReverbZone.hingeJoint;
			base.ActivateTrigger();
		}

		public AudioReverbZonehingeJointGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return particleEmitter (ParticleEmitter) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("particleEmitter", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZoneparticleEmitterGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			this.particleemitterOut.Value = audioReverbZone.particleEmitter;
			base.ActivateTrigger();
		}

		public AudioReverbZoneparticleEmitterGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return particleSystem (ParticleSystem) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioReverbZone")]
	public class AudioReverbZoneparticleSystemGet
		: LogicBlock {
		/// <summary>
		/// Like the collider2D block, this class carries no Obsolete attribute.
		/// </summary>
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			this.particlesystemOut.Value = audioReverbZone.particleSystem;
			base.ActivateTrigger();
		}

		public AudioReverbZoneparticleSystemGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return gameObject (GameObject) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonegameObjectGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// Every component belongs to a game object, so for a live zone that passed the null
			// check this output refers to the zone's own object.
			this.gameobjectOut.Value = audioReverbZone.gameObject;
			base.ActivateTrigger();
		}

		public AudioReverbZonegameObjectGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return tag (String) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return tag (String) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonetagGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="tag")]
		public Variable tagOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// tag belongs to the game object, so every component on that object reads the same
			// string here.
			this.tagOut.Value = audioReverbZone.tag;
			base.ActivateTrigger();
		}

		public AudioReverbZonetagGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Sets tag (String) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonetagSet
		: LogicBlock {
		/// <summary>
		/// The zone to modify. The same reference is forwarded unchanged on AudioReverbZoneOut,
		/// which lets further blocks act on the zone after the tag change.
		/// </summary>
		public Variable AudioReverbZoneIn;

		/// <summary>
		/// Read with a direct cast: a null value is passed straight to Unity, while a non-string
		/// value throws InvalidCastException instead of firing Error.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(string), Name="tag")]
		public Variable tagIn;

		public Variable AudioReverbZoneOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// Unity throws when the tag is not defined in the project's tag list. That exception
			// leaves In() uncaught, so neither trigger fires and AudioReverbZoneOut is not
			// written.
			audioReverbZone.tag = (string)this.tagIn.Value;
			// Written only after the assignment succeeds, so on the Error path the out wire keeps
			// its previous value.
			this.AudioReverbZoneOut.Value = audioReverbZone;
			base.ActivateTrigger();
		}

		public AudioReverbZonetagSet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return name (String) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return name (String) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonenameGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// A component's name is its game object's name, so this reads the same text as a name
			// block on any other component of that object.
			this.nameOut.Value = audioReverbZone.name;
			base.ActivateTrigger();
		}

		public AudioReverbZonenameGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Sets name (String) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Set")]
	[VisualLogicBlockDescription("Sets name (String) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonenameSet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		/// <summary>
		/// Cast directly like tagIn: null passes through to the name setter, and a value of any
		/// other type throws InvalidCastException.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;

		public Variable AudioReverbZoneOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// Setting name on a component renames the whole game object, so every component on
			// that object reports the new name afterwards.
			audioReverbZone.name = (string)this.nameIn.Value;
			this.AudioReverbZoneOut.Value = audioReverbZone;
			base.ActivateTrigger();
		}

		public AudioReverbZonenameSet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return hideFlags (HideFlags) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonehideFlagsGet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// HideFlags is an enum, so the output holds a boxed value. Combined flags, such as two
			// set bits, arrive as one value.
			this.hideflagsOut.Value = audioReverbZone.hideFlags;
			base.ActivateTrigger();
		}

		public AudioReverbZonehideFlagsGet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Sets hideFlags (HideFlags) property of AudioReverbZone
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioReverbZone")]
	[Obsolete]
	public class AudioReverbZonehideFlagsSet
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		/// <summary>
		/// Must hold a boxed HideFlags. Unlike the string inputs, an empty wire cannot pass
		/// through, because the cast in In() unboxes the value.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;

		public Variable AudioReverbZoneOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// The cast unboxes: a null input throws NullReferenceException, and a boxed value of
			// an unrelated type throws InvalidCastException. In both cases the exception bypasses
			// the Error trigger.
			audioReverbZone.hideFlags = (HideFlags)this.hideFlagsIn.Value;
			this.AudioReverbZoneOut.Value = audioReverbZone;
			base.ActivateTrigger();
		}

		public AudioReverbZonehideFlagsSet() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// AudioReverbZone.GetComponent()
	/// 
	/// Input parameters:
	///  - AudioReverbZone Instance (AudioReverbZone)
	///  - type (Type)
	/// 
	/// Output parameters:
	///  - type (Type)
	///  - result (Component)
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription("AudioReverbZone.GetComponent()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class AudioReverbZoneGetComponentDo
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Holds the Type to search for. It is cast directly, so a non-Type value throws
		/// InvalidCastException before any lookup happens.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(Type), Name="type")]
		public Variable typeIn;

		/// <summary>
		/// Shares the display name "type" with typeIn but is a separate out variable, filled only
		/// on success.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Type), Name="type")]
		public Variable typeOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				// The GetComponent blocks word the missing-zone message as "AudioReverbZone
				// Instance is NULL", which differs from the property blocks.
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// Unity searches the zone's game object and returns the first component of the
			// requested type, or null when there is none. A null result still leaves through the
			// success trigger.
			this.result.Value = audioReverbZone.GetComponent((Type)this.typeIn.Value);
			// The argument is echoed after the lookup, so blocks reached through the success
			// trigger get the searched type together with result from the same run.
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}

		public AudioReverbZoneGetComponentDo() {
		}

	}

}

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// AudioReverbZone.GetComponent()
	/// 
	/// Input parameters:
	///  - AudioReverbZone Instance (AudioReverbZone)
	///  - type (String)
	/// 
	/// Output parameters:
	///  - type (String)
	///  - result (Component)
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioReverbZone", ParentName="[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription("AudioReverbZone.GetComponent()\r\n\r\nInput parameters:\r\n - AudioReverbZone Instance (AudioReverbZone)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class AudioReverbZoneGetComponentDo1
		: LogicBlock {
		public Variable AudioReverbZoneIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Carries the component's type name as a string and is cast directly, so a non-string
		/// value throws InvalidCastException.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.In, typeof(string), Name="type")]
		public Variable typeIn;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(string), Name="type")]
		public Variable typeOut;

		[Obvobex.Elrivik.Runtime.Parameter(VariableType.Out, typeof(Component), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			AudioReverbZone audioReverbZone = this.AudioReverbZoneIn.Value as AudioReverbZone;
			if(audioReverbZone == null) {
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// The string overload finds the component by type name. A name that matches no
			// attached component gives null, which is passed on just like a found component.
			this.result.Value = audioReverbZone.GetComponent((string)this.typeIn.Value);
			// Echoes the same string that was searched for, so downstream blocks can tell which
			// name produced result.
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}

		public AudioReverbZoneGetComponentDo1() {
		}

	}

}
