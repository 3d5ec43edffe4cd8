/*
 * Exposes UnityEngine.SocialPlatforms.Impl.UserProfile to the visual logic graph as blocks. Five
 * blocks each read one property into an output variable, and three call a setter and pass the same
 * profile on. Every block takes the profile from UserProfileIn with an as-cast, so a null value
 * and an object of another type both take the Error route, with a message in errorMessage, instead
 * of throwing. On success the parameterless ActivateTrigger call is made. No state is kept between
 * calls beyond what is written into the variables.
 */
using System.Runtime.CompilerServices;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region UserProfile.Get
	
	[VisualLogicBlockAttribute("userName", "UnityEngine/UserProfile", ParentName = "UserProfile Get")]
	[VisualLogicBlockDescriptionAttribute("Return userName (String) property of UserProfile")]
	public class UserProfileuserNameGet : LogicBlock
	{
		/// <summary>
		/// Input that should hold a UserProfile instance; nothing else in the value is checked
		/// before use.
		/// </summary>
		public Variable UserProfileIn;
		public Variable usernameOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		/// <summary>
		/// Registers Exit and Error. In fires Error by name when no profile arrives, and makes the
		/// parameterless trigger call otherwise.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			// The as-cast yields null both for an empty input and for a value of another type, so
			// the single check below covers both; e.g. a string arriving here lands on the Error
			// branch rather than throwing.
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			// ReferenceEquals makes this a plain null test that no overloaded equality operator
			// can change.
			if(!ReferenceEquals(userProfile, null))
			{
				// Strings are immutable, so a later SetUserName on the same profile does not
				// change what usernameOut already holds until In runs again.
				this.usernameOut.Value = userProfile.userName;
				ActivateTrigger();
			}
			else
			{
				// Only errorMessage is written on this path; usernameOut keeps whatever an earlier
				// successful run left in it.
				errorMessage.Value = "UserProfile is NULL"; 
            	ActivateTrigger("Error");			
			}
		}
	}
	#endregion
	#region UserProfile.Get
	
	[VisualLogicBlockAttribute("id", "UnityEngine/UserProfile", ParentName = "UserProfile Get")]
	[VisualLogicBlockDescriptionAttribute("Return id (String) property of UserProfile")]
	public class UserProfileidGet : LogicBlock
	{
		public Variable UserProfileIn;
		public Variable idOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			if(!ReferenceEquals(userProfile, null))
			{
				// Same pattern as the userName block: read once per run, with the result left
				// unchanged by later edits to the profile.
				this.idOut.Value = userProfile.id;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "UserProfile is NULL"; 
            	ActivateTrigger("Error");			
			}
		}
	}
	#endregion
	#region UserProfile.Get
	
	[VisualLogicBlockAttribute("isFriend", "UnityEngine/UserProfile", ParentName = "UserProfile Get")]
	[VisualLogicBlockDescriptionAttribute("Return isFriend (Boolean) property of UserProfile")]
	public class UserProfileisFriendGet : LogicBlock
	{
		public Variable UserProfileIn;
		public Variable isfriendOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			if(!ReferenceEquals(userProfile, null))
			{
				// The bool is boxed into the variable's Value, so consumers must unbox it as bool.
				this.isfriendOut.Value = userProfile.isFriend;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "UserProfile is NULL"; 
            	ActivateTrigger("Error");			
			}
		}
	}
	#endregion
	#region UserProfile.Get
	
	[VisualLogicBlockAttribute("state", "UnityEngine/UserProfile", ParentName = "UserProfile Get")]
	[VisualLogicBlockDescriptionAttribute("Return state (UserState) property of UserProfile")]
	public class UserProfilestateGet : LogicBlock
	{
		public Variable UserProfileIn;
		public Variable stateOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			if(!ReferenceEquals(userProfile, null))
			{
				// The UserState value is boxed as that enum type.
				this.stateOut.Value = userProfile.state;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "UserProfile is NULL"; 
            	ActivateTrigger("Error");			
			}
		}
	}
	#endregion
	#region UserProfile.Get
	
	[VisualLogicBlockAttribute("image", "UnityEngine/UserProfile", ParentName = "UserProfile Get")]
	[VisualLogicBlockDescriptionAttribute("Return image (Texture2D) property of UserProfile")]
	public class UserProfileimageGet : LogicBlock
	{
		public Variable UserProfileIn;
		public Variable imageOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			if(!ReferenceEquals(userProfile, null))
			{
				// Writes the Texture2D reference returned by the profile; a null image is passed
				// on as null, not treated as an error.
				this.imageOut.Value = userProfile.image;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "UserProfile is NULL"; 
            	ActivateTrigger("Error");			
			}
		}
	}
	#endregion
	
	
	
	
	#region UserProfile.SetUserName
	[VisualLogicBlockAttribute("SetUserName", "UnityEngine/UserProfile", ParentName = "UserProfile Do")]
	[VisualLogicBlockDescriptionAttribute(	"UserProfile.SetUserName()\r\n\r\n" +
											"Input parameters:\r\n" +
											" - UserProfile Instance (UserProfile)\r\n" +
											" - name (String)\r\n\r\n" +
											"Output parameters:\r\n" +
											" - name (String)\r\n")]
	public class UserProfileSetUserNameDo : LogicBlock
	{
		public Variable UserProfileIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;

		[Parameter (VariableType.In, typeof(string), Name = "name")]public Variable nameIn;		
		[Parameter (VariableType.Out, typeof(string), Name = "name")]public Variable nameOut;				
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			// Unlike the getters, this returns early, before nameIn is read, so a bad name input
			// cannot fail when the profile is missing.
			if(ReferenceEquals(userProfile, null))
			{
				errorMessage.Value = "UserProfile Instance is NULL"; 
            	ActivateTrigger("Error");
				return;
			}

			// The explicit string cast lets a null name through but throws InvalidCastException
			// for a value of another type, e.g. a boxed int. That exception is not routed to the
			// Error trigger.
			userProfile.SetUserName((System.String)this.nameIn.Value);
			// Echoes the input rather than reading it back from the profile.
			this.nameOut.Value = this.nameIn.Value;
			// UserProfile is a class, so result holds the same instance SetUserName just changed,
			// and anything else holding that profile sees the new name.
			this.result.Value = userProfile;
			ActivateTrigger();		
		}
	}
	#endregion
	#region UserProfile.SetUserID
	[VisualLogicBlockAttribute("SetUserID", "UnityEngine/UserProfile", ParentName = "UserProfile Do")]
	[VisualLogicBlockDescriptionAttribute(	"UserProfile.SetUserID()\r\n\r\n" +
											"Input parameters:\r\n" +
											" - UserProfile Instance (UserProfile)\r\n" +
											" - id (String)\r\n\r\n" +
											"Output parameters:\r\n" +
											" - id (String)\r\n")]
	public class UserProfileSetUserIDDo : LogicBlock
	{
		public Variable UserProfileIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;

		
		public Variable idIn;		
		public Variable idOut;				
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			if(ReferenceEquals(userProfile, null))
			{
				errorMessage.Value = "UserProfile Instance is NULL"; 
            	ActivateTrigger("Error");
				return;
			}

			// Same cast rule as SetUserName: a null id passes, while a non-string value throws
			// before the profile is touched.
			userProfile.SetUserID((System.String)this.idIn.Value);
			this.idOut.Value = this.idIn.Value;
			// Passes on the same, now changed, instance rather than a copy.
			this.result.Value = userProfile;
			ActivateTrigger();		
		}
	}
	#endregion
	#region UserProfile.SetImage
	[VisualLogicBlockAttribute("SetImage", "UnityEngine/UserProfile", ParentName = "UserProfile Do")]
	[VisualLogicBlockDescriptionAttribute(	"UserProfile.SetImage()\r\n\r\n" +
											"Input parameters:\r\n" +
											" - UserProfile Instance (UserProfile)\r\n" +
											" - image (Texture2D)\r\n\r\n" +
											"Output parameters:\r\n" +
											" - image (Texture2D)\r\n")]
	public class UserProfileSetImageDo : LogicBlock
	{
		public Variable UserProfileIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message")]public Variable errorMessage;

		
		public Variable imageIn;		
		public Variable imageOut;				
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]public void In()
		{
			UnityEngine.SocialPlatforms.Impl.UserProfile userProfile = this.UserProfileIn.Value as UnityEngine.SocialPlatforms.Impl.UserProfile;
			if(ReferenceEquals(userProfile, null))
			{
				errorMessage.Value = "UserProfile Instance is NULL"; 
            	ActivateTrigger("Error");
				return;
			}

			// A reference cast, so a null texture is accepted and set, while any object that is
			// not a Texture2D throws InvalidCastException.
			userProfile.SetImage((UnityEngine.Texture2D)this.imageIn.Value);
			this.imageOut.Value = this.imageIn.Value;
			// The profile object itself is handed on, so blocks downstream of result and of
			// UserProfileIn work on the same instance.
			this.result.Value = userProfile;
			ActivateTrigger();		
		}
	}
	#endregion
}
