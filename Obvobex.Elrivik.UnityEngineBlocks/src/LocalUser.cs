/*
 * Exposes single properties of the social-platform LocalUser as getter blocks, one class per
 * property. Each In call converts LocalUserIn with an as-cast and switches on a 0 or 1 produced
 * from a null test. For a LocalUser, it copies the property into that block's output variable and
 * fires the parameterless trigger; for null, it writes a fixed message and fires Error. No block
 * keeps state between calls, and each touches only its own graph variables.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// friendsOut is handed the value of friends exactly as the property returns it; this block
    /// neither copies nor filters its entries.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return friends (IUserProfile[]) property of LocalUser")]
    [VisualLogicBlockAttribute("friends", "UnityEngine/LocalUser", ParentName = "LocalUser Get")]
    public class LocalUserfriendsGet : LogicBlock
    {
        /// <summary>
        /// Any value that is not a LocalUser becomes null in the as-cast, so it is reported the
        /// same way as an empty input.
        /// </summary>
        public Variable LocalUserIn;
        public Variable friendsOut;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers Exit and Error, the two outputs that In can take.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LocalUser localUser = LocalUserIn.Value as LocalUser;
            // The conditional maps a null LocalUser to case 0 and any real instance to case 1, so
            // exactly one branch runs on every call.
            switch(localUser == null ? 0 : 1)
            {
                case 1:
                    friendsOut.Value = localUser.friends;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "LocalUser is NULL";
                    ActivateTrigger("Error");
                    // In this switch, return and break end the method identically, since nothing
                    // follows the switch.
                    return;
            }
        }
    }
    
    /// <summary>
    /// authenticatedOut receives a boxed Boolean. A false value just reports the current sign-in
    /// state and still leaves through the success trigger rather than Error.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return authenticated (Boolean) property of LocalUser")]
    [VisualLogicBlockAttribute("authenticated", "UnityEngine/LocalUser", ParentName = "LocalUser Get")]
    public class LocalUserauthenticatedGet : LogicBlock
    {
        public Variable LocalUserIn;
        public Variable authenticatedOut;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LocalUser localUser = LocalUserIn.Value as LocalUser;
            switch(localUser == null ? 0 : 1)
            {
                case 1:
                    // The property is read at the moment In fires, so a later change in sign-in
                    // state needs another trigger of this block to show up.
                    authenticatedOut.Value = localUser.authenticated;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "LocalUser is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
    
    /// <summary>
    /// The underage flag is copied as the LocalUser holds it. A false result is normal output, not
    /// an error.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return underage (Boolean) property of LocalUser")]
    [VisualLogicBlockAttribute("underage", "UnityEngine/LocalUser", ParentName = "LocalUser Get")]
    public class LocalUserunderageGet : LogicBlock
    {
        public Variable LocalUserIn;
        public Variable underageOut;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LocalUser localUser = LocalUserIn.Value as LocalUser;
            switch(localUser == null ? 0 : 1)
            {
                case 1:
                    underageOut.Value = localUser.underage;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "LocalUser is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
    
    /// <summary>
    /// The four getters under the inherited parent (userName, id, isFriend and state) read members
    /// that LocalUser takes from its UserProfile base. Here userName is copied into usernameOut.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return userName (String) property of LocalUser")]
    [VisualLogicBlockAttribute("userName", "UnityEngine/LocalUser", ParentName = "[Inherited] LocalUser Get")]
    public class LocalUseruserNameGet : LogicBlock
    {
        public Variable LocalUserIn;
        public Variable usernameOut;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LocalUser localUser = LocalUserIn.Value as LocalUser;
            switch(localUser == null ? 0 : 1)
            {
                case 1:
                    // The string is passed through unchanged, so an empty or null userName reaches
                    // usernameOut without triggering Error.
                    usernameOut.Value = localUser.userName;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "LocalUser is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
    
    /// <summary>
    /// id is a string copied without any check, so downstream blocks receive whatever identifier
    /// the platform assigned, including an empty one.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return id (String) property of LocalUser")]
    [VisualLogicBlockAttribute("id", "UnityEngine/LocalUser", ParentName = "[Inherited] LocalUser Get")]
    public class LocalUseridGet : LogicBlock
    {
        public Variable LocalUserIn;
        public Variable idOut;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LocalUser localUser = LocalUserIn.Value as LocalUser;
            switch(localUser == null ? 0 : 1)
            {
                case 1:
                    idOut.Value = localUser.id;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "LocalUser is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
    
    /// <summary>
    /// isFriend is read from the local user's own profile object and copied into isfriendOut as a
    /// boxed Boolean.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return isFriend (Boolean) property of LocalUser")]
    [VisualLogicBlockAttribute("isFriend", "UnityEngine/LocalUser", ParentName = "[Inherited] LocalUser Get")]
    public class LocalUserisFriendGet : LogicBlock
    {
        public Variable LocalUserIn;
        public Variable isfriendOut;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LocalUser localUser = LocalUserIn.Value as LocalUser;
            switch(localUser == null ? 0 : 1)
            {
                case 1:
                    isfriendOut.Value = localUser.isFriend;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "LocalUser is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
    
    /// <summary>
    /// stateOut receives the UserState enum boxed as an object, so a consumer must unbox it as
    /// UserState rather than as an integer.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return state (UserState) property of LocalUser")]
    [VisualLogicBlockAttribute("state", "UnityEngine/LocalUser", ParentName = "[Inherited] LocalUser Get")]
    public class LocalUserstateGet : LogicBlock
    {
        public Variable LocalUserIn;
        public Variable stateOut;
        [ParameterAttribute(VariableType.Output, typeof(String), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            LocalUser localUser = LocalUserIn.Value as LocalUser;
            switch(localUser == null ? 0 : 1)
            {
                case 1:
                    // Only the null test guards this read; a LocalUser with any state value,
                    // including an offline one, still fires the success trigger.
                    stateOut.Value = localUser.state;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = "LocalUser is NULL";
                    ActivateTrigger("Error");
                    return;
            }
        }
    }
    
}
