/*
 * Exposes members of a Unity AudioDistortionFilter component as visual logic blocks, with one
 * LogicBlock subclass for each property read, property write or GetComponent overload. Every block
 * follows the same sequence. OnInitializeDefaultData registers the "Exit" and "Error" output
 * triggers. The entry method In then reads the component from AudioDistortionFilterIn, sends a
 * missing or wrongly typed component to "Error" with a message, and otherwise copies the member
 * into an output variable before firing the parameterless ActivateTrigger. Setter blocks also pass
 * the same component on through AudioDistortionFilterOut, and the blocks share no state with one
 * another.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Getter for networkView. Every getter in this file uses the same ParentName string, so they
	/// are grouped together. The setters use the "Set" variant of that string and the GetComponent
	/// blocks use the "Do" variant.
	/// </summary>
	[VisualLogicBlock( "networkView", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return networkView (NetworkView) property of AudioDistortionFilter" )]
	public class AudioDistortionFilternetworkViewGet : LogicBlock {
		/// <summary>
		/// Holds the component to read from. In reads it fresh on every entry and keeps no copy
		/// between runs.
		/// </summary>
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( NetworkView ), Name = "networkView" )]
		public Variable networkviewOut;
		/// <summary>
		/// Written only on the failure path. A successful run leaves behind whatever message an
		/// earlier failed run stored, so callers should rely on which trigger fired rather than on
		/// this text.
		/// </summary>
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		/// <summary>
		/// Both names must be registered here. In fires "Error" by name, while the success path
		/// uses the parameterless ActivateTrigger overload.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			// The as-cast yields null instead of throwing when the variable holds some other type.
			// An unconnected input and an object of the wrong type therefore both reach the same
			// "AudioDistortionFilter is NULL" error.
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				// Returning here leaves networkviewOut untouched and ensures only one trigger
				// fires per entry.
				return ; 
			}
			// Always true at this point, because the null case has already returned. The output is
			// assigned before the trigger fires, so blocks downstream of the trigger see the new
			// value.
			if( isNotNull ) {
				networkviewOut.Value = AudioDistortionFilterInInstance.networkView;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for guiTexture, following the same null-guard-then-copy flow as the networkView block
	/// above.
	/// </summary>
	[VisualLogicBlock( "guiTexture", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return guiTexture (GUITexture) property of AudioDistortionFilter" )]
	public class AudioDistortionFilterguiTextureGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( GUITexture ), Name = "guiTexture" )]
		public Variable guitextureOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				// No check is made on the property's result. If it yields null, the block still
				// takes the success trigger with a null output, and only a null component leads to
				// "Error".
				guitextureOut.Value = AudioDistortionFilterInInstance.guiTexture;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for collider. Its error text names the filter rather than the collider, so "Error"
	/// always means the input component was absent, never that the property was.
	/// </summary>
	[VisualLogicBlock( "collider", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return collider (Collider) property of AudioDistortionFilter" )]
	public class AudioDistortionFiltercolliderGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( Collider ), Name = "collider" )]
		public Variable colliderOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				colliderOut.Value = AudioDistortionFilterInInstance.collider;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for collider2D. Unlike most blocks in this file, it carries no Obsolete attribute.
	/// </summary>
	[VisualLogicBlock( "collider2D", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[VisualLogicBlockDescription( "Return collider2D (Collider2D) property of AudioDistortionFilter" )]
	public class AudioDistortionFiltercollider2DGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( Collider2D ), Name = "collider2D" )]
		public Variable collider2dOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				// The value is stored through the same Variable.Value slot used for every other
				// output, with no conversion to the Collider2D type declared in the Parameter
				// attribute.
				collider2dOut.Value = AudioDistortionFilterInInstance.collider2D;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for hingeJoint. The input variable is reused per entry, so connecting a different
	/// component between runs changes what the next run reports.
	/// </summary>
	[VisualLogicBlock( "hingeJoint", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return hingeJoint (HingeJoint) property of AudioDistortionFilter" )]
	public class AudioDistortionFilterhingeJointGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( HingeJoint ), Name = "hingeJoint" )]
		public Variable hingejointOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				hingejointOut.Value = AudioDistortionFilterInInstance.hingeJoint;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for particleEmitter, structured identically to the other inherited getters.
	/// </summary>
	[VisualLogicBlock( "particleEmitter", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return particleEmitter (ParticleEmitter) property of AudioDistortionFilter" )]
	public class AudioDistortionFilterparticleEmitterGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( ParticleEmitter ), Name = "particleEmitter" )]
		public Variable particleemitterOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				particleemitterOut.Value = AudioDistortionFilterInInstance.particleEmitter;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for particleSystem. Like collider2D, it is not marked Obsolete.
	/// </summary>
	[VisualLogicBlock( "particleSystem", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[VisualLogicBlockDescription( "Return particleSystem (ParticleSystem) property of AudioDistortionFilter" )]
	public class AudioDistortionFilterparticleSystemGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( ParticleSystem ), Name = "particleSystem" )]
		public Variable particlesystemOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				particlesystemOut.Value = AudioDistortionFilterInInstance.particleSystem;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for the GameObject that owns the filter. Its output can feed the inputs of blocks
	/// that take a GameObject.
	/// </summary>
	[VisualLogicBlock( "gameObject", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return gameObject (GameObject) property of AudioDistortionFilter" )]
	public class AudioDistortionFiltergameObjectGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( GameObject ), Name = "gameObject" )]
		public Variable gameobjectOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				gameobjectOut.Value = AudioDistortionFilterInInstance.gameObject;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for tag. The output is a plain string, and the same string type is expected by the
	/// tag setter's input below.
	/// </summary>
	[VisualLogicBlock( "tag", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return tag (String) property of AudioDistortionFilter" )]
	public class AudioDistortionFiltertagGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( string ), Name = "tag" )]
		public Variable tagOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				tagOut.Value = AudioDistortionFilterInInstance.tag;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Setter for tag. It writes the input string onto the component and then republishes the same
	/// component for chaining.
	/// </summary>
	[VisualLogicBlock( "tag", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Set" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Sets tag (String) property of AudioDistortionFilter" )]
	public class AudioDistortionFiltertagSet : LogicBlock {
		/// <summary>
		/// The component that receives the new tag. It is also copied to AudioDistortionFilterOut
		/// after the write succeeds.
		/// </summary>
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Input, typeof( string ), Name = "tag" )]
		public Variable tagIn;
		/// <summary>
		/// Carries the same object that arrived on AudioDistortionFilterIn, so later blocks can
		/// keep working on the modified component without a second connection.
		/// </summary>
		public Variable AudioDistortionFilterOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				// The cast and the property write are not wrapped in any handler. Any exception
				// they raise leaves In before AudioDistortionFilterOut is set or any trigger
				// fires, rather than being routed to "Error". A null input stays null through the
				// string cast.
				AudioDistortionFilterInInstance.tag = (string)tagIn.Value;
				// Assigned only after the tag write, so downstream blocks never receive the
				// component before it has been updated.
				AudioDistortionFilterOut.Value = AudioDistortionFilterInInstance;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for name. It reads the property through the component, with the same null handling as
	/// the other getters.
	/// </summary>
	[VisualLogicBlock( "name", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return name (String) property of AudioDistortionFilter" )]
	public class AudioDistortionFilternameGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( string ), Name = "name" )]
		public Variable nameOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				nameOut.Value = AudioDistortionFilterInInstance.name;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Setter for name. It has the same ordering as the tag setter: write the property, publish the
	/// component, then fire the trigger.
	/// </summary>
	[VisualLogicBlock( "name", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Set" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Sets name (String) property of AudioDistortionFilter" )]
	public class AudioDistortionFilternameSet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Input, typeof( string ), Name = "name" )]
		public Variable nameIn;
		public Variable AudioDistortionFilterOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				// A null nameIn passes through the string cast unchanged and is handed to the name
				// setter as null. An input holding a non-string object makes the cast throw, and
				// that exception is not routed to "Error".
				AudioDistortionFilterInInstance.name = (string)nameIn.Value;
				AudioDistortionFilterOut.Value = AudioDistortionFilterInInstance;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for hideFlags. It copies the enum value as-is, so combined flag values stay combined
	/// in the output.
	/// </summary>
	[VisualLogicBlock( "hideFlags", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of AudioDistortionFilter" )]
	public class AudioDistortionFilterhideFlagsGet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( HideFlags ), Name = "hideFlags" )]
		public Variable hideflagsOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				hideflagsOut.Value = AudioDistortionFilterInInstance.hideFlags;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Setter for hideFlags. It reads its input with a HideFlags cast, whereas the other setters
	/// use a string cast.
	/// </summary>
	[VisualLogicBlock( "hideFlags", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Set" )]
	[Obsolete]
	[VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of AudioDistortionFilter" )]
	public class AudioDistortionFilterhideFlagsSet : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Input, typeof( HideFlags ), Name = "hideFlags" )]
		public Variable hideFlagsIn;
		public Variable AudioDistortionFilterOut;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			if( isNotNull ) {
				// The whole flags value replaces the component's current flags rather than being
				// combined with them. To add one flag, read the current value with the getter
				// above, combine, and then set.
				AudioDistortionFilterInInstance.hideFlags = (HideFlags)hideFlagsIn.Value;
				// Published after the flags are written, so a chained block sees the component
				// with its new flags.
				AudioDistortionFilterOut.Value = AudioDistortionFilterInInstance;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Calls GetComponent with a Type input. It has a single null guard, with no second isNotNull
	/// test, and echoes the requested Type to typeOut alongside the result.
	/// </summary>
	[VisualLogicBlock( "GetComponent", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( "AudioDistortionFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n" )]
	public class AudioDistortionFilterGetComponentDo : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Input, typeof( Type ), Name = "type" )]
		public Variable typeIn;
		[Parameter( VariableType.Output, typeof( Type ), Name = "type" )]
		public Variable typeOut;
		[Parameter( VariableType.Output, typeof( Component ), Name = "result" )]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				// This message differs from the property blocks' "AudioDistortionFilter is NULL",
				// so anything matching on the text has to accept both forms.
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			// Unity's GetComponent returns null when no component of the requested type is
			// attached. That case still fires the success trigger with a null result, so
			// downstream blocks must test the result themselves.
			result.Value = AudioDistortionFilterInInstance.GetComponent((Type)typeIn.Value);
			// Passes the requested type through so later blocks can reuse it without wiring the
			// original source again.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// GetComponent overload that takes the component type as a string name instead of a Type.
	/// Apart from that, it matches the block above.
	/// </summary>
	[VisualLogicBlock( "GetComponent", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( "AudioDistortionFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n" )]
	public class AudioDistortionFilterGetComponentDo1 : LogicBlock {
		public Variable AudioDistortionFilterIn;
		[Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		/// <summary>
		/// A type name such as "AudioSource". The cast to string on use means a null input reaches
		/// GetComponent as null.
		/// </summary>
		[Parameter( VariableType.Input, typeof( string ), Name = "type" )]
		public Variable typeIn;
		[Parameter( VariableType.Output, typeof( string ), Name = "type" )]
		public Variable typeOut;
		[Parameter( VariableType.Output, typeof( Component ), Name = "result" )]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit");
			RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In() {
			var AudioDistortionFilterInInstance = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			var isNotNull = AudioDistortionFilterInInstance != null;
			if( !isNotNull ) {
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger( "Error");
				return ; 
			}
			// The name is resolved by Unity at call time. If no attached component matches the
			// given name, result becomes null and the block still takes the success trigger.
			result.Value = AudioDistortionFilterInInstance.GetComponent((string)typeIn.Value);
			// Echoes the input string itself, not the resolved type, so typeOut holds exactly what
			// was passed in even when the lookup finds nothing.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
