/*
 * Exposes Unity NotificationServices calls and MovieTexture property reads and writes as visual
 * logic blocks. Each class keeps its ports in Variable fields, registers its output triggers in
 * OnInitializeDefaultData and does its work in the [EntryTrigger] method In. The MovieTexture
 * getters and setters cast the incoming value to MovieTexture. A null or mismatched value goes to
 * the "Error" trigger with a message; otherwise one property is read or written and the
 * parameterless trigger fires. Setters also hand the same texture on through MovieTextureOut so
 * blocks can be chained, while the two NotificationServices action blocks have no error path and
 * also call ActivateCustomTriggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Action block that registers for remote notifications with the flags held in
	/// notificationTypesIn and then passes that value on unchanged. It has no Error trigger and no
	/// try/catch, so a failing cast or call leaves In by an exception instead of a trigger.
	/// </summary>
	[VisualLogicBlockDescription("NotificationServices.RegisterForRemoteNotificationTypes()\r\n\r\nInput parameters:\r\n - notificationTypes (RemoteNotificationType)\r\n\r\nOutput parameters:\r\n - notificationTypes (RemoteNotificationType)\r\n")]
	[VisualLogicBlock("RegisterForRemoteNotificationTypes", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	public class NotificationServicesRegisterForRemoteNotificationTypesDo : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed RemoteNotificationType, because the cast in In is an unboxing cast: a
		/// boxed int with the same numeric value, or null, throws instead of converting.
		/// </summary>
		public Variable notificationTypesIn;
		/// <summary>
		/// Is assigned whatever notificationTypesIn holds, and only after the registration call has
		/// returned, so a throw in that call leaves this port as it was.
		/// </summary>
		public Variable notificationTypesOut;
		
		public override void OnInitializeDefaultData()
		{			
			// Only Exit is registered, since In has no branch that could lead to an error output.
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
NotificationServices.RegisterForRemoteNotificationTypes((RemoteNotificationType)notificationTypesIn.Value);
notificationTypesOut.Value = notificationTypesIn.Value;
			// Both trigger calls come after the output port is written, so anything they start
			// already sees notificationTypesOut set. The parameterless trigger goes first and the
			// custom triggers second.
			ActivateTrigger();
			ActivateCustomTriggers();			
		}

		/// <summary>
		/// Returns true unconditionally and pairs with the ActivateCustomTriggers call at the end
		/// of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


	/// <summary>
	/// Action block with no data ports. It makes the parameterless unregister call and then fires
	/// the same two triggers in the same order as the register block.
	/// </summary>
	[VisualLogicBlock("UnregisterForRemoteNotifications", "UnityEngine/NotificationServices", ParentName = "NotificationServices Do")]
	[VisualLogicBlockDescription("NotificationServices.UnregisterForRemoteNotifications()\r\n\r\n")]
	public class NotificationServicesUnregisterForRemoteNotificationsDo : LogicBlock
	{
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
NotificationServices.UnregisterForRemoteNotifications();
			ActivateTrigger();
			ActivateCustomTriggers();			
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}


	/// <summary>
	/// Creation block that puts a new NotificationServices instance into result. Any exception
	/// during construction is turned into the Error trigger and a message.
	/// </summary>
	[VisualLogicBlockDescription("NotificationServices Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of NotificationServices)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/NotificationServices", ParentName = "NotificationServices Create")]
	public class NotificationServicesConstructor : LogicBlock
	{
		/// <summary>
		/// Written only when construction succeeds; on the Error path it keeps whatever it held
		/// before.
		/// </summary>
		public Variable result;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			// Both outputs are registered because In ends on exactly one of them: Exit after a
			// successful construction, Error after any exception.
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception escaping it is also caught and
			// reported as "Object creation error!", after the Exit trigger has already been fired.
			try {
result.Value = new NotificationServices();
				ActivateTrigger();
			}
			catch {
				// The bare catch takes every exception type and discards it, so errorMessage
				// always carries this fixed text rather than the exception's own message.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}


	/// <summary>
	/// Getter for the texture's audioClip. Only the texture is null-checked, so a null audioClip is
	/// still written to audioclipOut and takes the success path.
	/// </summary>
	[VisualLogicBlock("audioClip", "UnityEngine/MovieTexture", ParentName = "MovieTexture Get")]
	[VisualLogicBlockDescription("Return audioClip (AudioClip) property of MovieTexture")]
	public class MovieTextureaudioClipGet : LogicBlock
	{
		public Variable MovieTextureIn;
		public Variable audioclipOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both when Value is null and when it holds another type, such
			// as a Texture2D. Both cases therefore take the Error path with the same "MovieTexture
			// is NULL" text.
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				// On this path no data output is written, so audioclipOut keeps the value from any
				// earlier run.
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			audioclipOut.Value = movieTexture.audioClip;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Getter that writes the texture's loop flag to loopOut as a boxed bool.
	/// </summary>
	[VisualLogicBlock("loop", "UnityEngine/MovieTexture", ParentName = "MovieTexture Get")]
	[VisualLogicBlockDescription("Return loop (Boolean) property of MovieTexture")]
	public class MovieTextureloopGet : LogicBlock
	{
		public Variable MovieTextureIn;
		public Variable loopOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			loopOut.Value = movieTexture.loop;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Setter for loop. The null-texture check covers only the texture: an unboxing failure on
	/// loopIn is not caught and leaves In by an exception.
	/// </summary>
	[VisualLogicBlockDescription("Sets loop (Boolean) property of MovieTexture")]
	[VisualLogicBlock("loop", "UnityEngine/MovieTexture", ParentName = "MovieTexture Set")]
	public class MovieTextureloopSet : LogicBlock
	{
		public Variable MovieTextureIn;
		public Variable loopIn;
		public Variable MovieTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
// Unboxing null to bool throws NullReferenceException, and a boxed non-bool throws
// InvalidCastException. The property is written before MovieTextureOut, so a throw here leaves
// both unchanged.
movieTexture.loop = (bool)loopIn.Value;
// MovieTexture is a reference type, so this output refers to the very object just modified, not a
// copy.
MovieTextureOut.Value = movieTexture;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Reads isPlaying once, at the moment In runs; later changes in playback are not pushed to
	/// isplayingOut unless the block is triggered again.
	/// </summary>
	[VisualLogicBlockDescription("Return isPlaying (Boolean) property of MovieTexture")]
	[VisualLogicBlock("isPlaying", "UnityEngine/MovieTexture", ParentName = "MovieTexture Get")]
	public class MovieTextureisPlayingGet : LogicBlock
	{
		public Variable MovieTextureIn;
		public Variable isplayingOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			isplayingOut.Value = movieTexture.isPlaying;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Like the isPlaying getter, this takes a one-time snapshot of isReadyToPlay each time In
	/// runs.
	/// </summary>
	[VisualLogicBlockDescription("Return isReadyToPlay (Boolean) property of MovieTexture")]
	[VisualLogicBlock("isReadyToPlay", "UnityEngine/MovieTexture", ParentName = "MovieTexture Get")]
	public class MovieTextureisReadyToPlayGet : LogicBlock
	{
		public Variable MovieTextureIn;
		public Variable isreadytoplayOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			isreadytoplayOut.Value = movieTexture.isReadyToPlay;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// duration is a Single, so durationOut holds a boxed float, and a consumer that unboxes it
	/// must use float, not double.
	/// </summary>
	[VisualLogicBlock("duration", "UnityEngine/MovieTexture", ParentName = "MovieTexture Get")]
	[VisualLogicBlockDescription("Return duration (Single) property of MovieTexture")]
	public class MovieTexturedurationGet : LogicBlock
	{
		public Variable MovieTextureIn;
		public Variable durationOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			durationOut.Value = movieTexture.duration;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Getter for width, which MovieTexture inherits from Texture; the "[Inherited]" parent name
	/// groups such base-class properties apart from MovieTexture's own.
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Get")]
	[VisualLogicBlockDescription("Return width (Int32) property of MovieTexture")]
	public class MovieTexturewidthGet : LogicBlock
	{
		public Variable MovieTextureIn;
		/// <summary>
		/// The Parameter attribute gives the port a declared int type and a display name, which the
		/// own-property getters above do not set.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name="width")]
		public Variable widthOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			widthOut.Value = movieTexture.width;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Setter for the inherited width. The value is passed to the property without any range check
	/// in this block.
	/// </summary>
	[VisualLogicBlockDescription("Sets width (Int32) property of MovieTexture")]
	[VisualLogicBlock("width", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Set")]
	public class MovieTexturewidthSet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.In, typeof(int), Name="width")]
		public Variable widthIn;
		public Variable MovieTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
// Requires a boxed int: a boxed 256f or a long 256 throws InvalidCastException rather than being
// truncated or narrowed.
movieTexture.width = (int)widthIn.Value;
MovieTextureOut.Value = movieTexture;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Getter for the inherited height, following the same Error and Exit flow as the width getter.
	/// </summary>
	[VisualLogicBlock("height", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Get")]
	[VisualLogicBlockDescription("Return height (Int32) property of MovieTexture")]
	public class MovieTextureheightGet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.Out, typeof(int), Name="height")]
		public Variable heightOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			heightOut.Value = movieTexture.height;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Setter for the inherited height. It writes the property first and then the output, so a
	/// failing cast stops it before MovieTextureOut changes.
	/// </summary>
	[VisualLogicBlockDescription("Sets height (Int32) property of MovieTexture")]
	[VisualLogicBlock("height", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Set")]
	public class MovieTextureheightSet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.In, typeof(int), Name="height")]
		public Variable heightIn;
		public Variable MovieTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
// The same unboxing rule as the width setter applies: heightIn must hold a boxed int.
movieTexture.height = (int)heightIn.Value;
MovieTextureOut.Value = movieTexture;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Getter for the inherited filterMode, written to filtermodeOut as a boxed FilterMode enum
	/// value.
	/// </summary>
	[VisualLogicBlock("filterMode", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Get")]
	[VisualLogicBlockDescription("Return filterMode (FilterMode) property of MovieTexture")]
	public class MovieTexturefilterModeGet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.Out, typeof(FilterMode), Name="filterMode")]
		public Variable filtermodeOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			filtermodeOut.Value = movieTexture.filterMode;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Setter for the inherited filterMode, using the same ports and trigger flow as the other
	/// inherited setters.
	/// </summary>
	[VisualLogicBlock("filterMode", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Set")]
	[VisualLogicBlockDescription("Sets filterMode (FilterMode) property of MovieTexture")]
	public class MovieTexturefilterModeSet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.In, typeof(FilterMode), Name="filterMode")]
		public Variable filterModeIn;
		public Variable MovieTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
// filterModeIn is unboxed straight to FilterMode; a null value throws here, outside the texture
// check, so no trigger fires.
movieTexture.filterMode = (FilterMode)filterModeIn.Value;
MovieTextureOut.Value = movieTexture;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Getter for the inherited anisoLevel, returned as a boxed int through anisolevelOut.
	/// </summary>
	[VisualLogicBlockDescription("Return anisoLevel (Int32) property of MovieTexture")]
	[VisualLogicBlock("anisoLevel", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Get")]
	public class MovieTextureanisoLevelGet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.Out, typeof(int), Name="anisoLevel")]
		public Variable anisolevelOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			anisolevelOut.Value = movieTexture.anisoLevel;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Setter for the inherited anisoLevel. The int from anisoLevelIn goes to the property as is,
	/// with no clamping in this block.
	/// </summary>
	[VisualLogicBlockDescription("Sets anisoLevel (Int32) property of MovieTexture")]
	[VisualLogicBlock("anisoLevel", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Set")]
	public class MovieTextureanisoLevelSet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.In, typeof(int), Name="anisoLevel")]
		public Variable anisoLevelIn;
		public Variable MovieTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
movieTexture.anisoLevel = (int)anisoLevelIn.Value;
MovieTextureOut.Value = movieTexture;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Getter for the inherited wrapMode, returned as a boxed TextureWrapMode through wrapmodeOut.
	/// </summary>
	[VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of MovieTexture")]
	[VisualLogicBlock("wrapMode", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Get")]
	public class MovieTexturewrapModeGet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.Out, typeof(TextureWrapMode), Name="wrapMode")]
		public Variable wrapmodeOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
			wrapmodeOut.Value = movieTexture.wrapMode;
			ActivateTrigger();
			}
		}
	}


	/// <summary>
	/// Setter for the inherited wrapMode. Like every setter here, it returns the texture it was
	/// given through MovieTextureOut only on the success path.
	/// </summary>
	[VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of MovieTexture")]
	[VisualLogicBlock("wrapMode", "UnityEngine/MovieTexture", ParentName="[Inherited] MovieTexture Set")]
	public class MovieTexturewrapModeSet : LogicBlock
	{
		public Variable MovieTextureIn;
		[Parameter(VariableType.In, typeof(TextureWrapMode), Name="wrapMode")]
		public Variable wrapModeIn;
		public Variable MovieTextureOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var movieTexture = MovieTextureIn.Value as MovieTexture;
			var hasTexture = (movieTexture != null);
			if (!hasTexture)
			{
				errorMessage.Value = "MovieTexture is NULL";
				ActivateTrigger("Error");
			}
			else if (hasTexture)
			{
// wrapModeIn must hold a boxed TextureWrapMode, and any exception from this cast escapes In
// without reaching the Error trigger.
movieTexture.wrapMode = (TextureWrapMode)wrapModeIn.Value;
MovieTextureOut.Value = movieTexture;
			ActivateTrigger();
			}
		}
	}
}
