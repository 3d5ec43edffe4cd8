/*
 * Exposes static UnityEngine.Caching operations as visual logic blocks grouped under "Caching Do",
 * with one class per call or overload. When a block's entry trigger In fires, it reads its input
 * Variables and casts them to the types the Caching method expects. It then makes the call and
 * copies every input onto its matching output Variable, so later blocks can reuse the same
 * arguments. Blocks whose call returns a Boolean store it in result and branch on it: true goes
 * through ActivateTrigger with no name, and false fires "FALSE". The two no-backup-flag blocks
 * return nothing, so they fire the default trigger and then the custom triggers;
 * OnInitializeDefaultData registers the trigger names that In activates.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Authorize (name : String, domain : String, size : Int64, signature : String) : [true || false]
    //<summary>
    //Caching.Authorize()
    //
    //Input parameters:
    // - name (String)
    // - domain (String)
    // - size (Int64)
    // - signature (String)
    //
    //Output parameters:
    // - name (String)
    // - domain (String)
    // - size (Int64)
    // - signature (String)
    // - result (Boolean)
    //</summary>
    [VisualLogicBlock("Authorize"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Do")]
    [VisualLogicBlockDescription(@"Caching.Authorize()

Input parameters:
 - name (String)
 - domain (String)
 - size (Int64)
 - signature (String)

Output parameters:
 - name (String)
 - domain (String)
 - size (Int64)
 - signature (String)
 - result (Boolean)
")]
    public class CachingAuthorizeDo : LogicBlock
    {
        /// <summary>
        /// Cache name; In casts it with (System.String), so a null value passes through but any
        /// non-string value throws InvalidCastException.
        /// </summary>
        [Parameter (VariableType.In, typeof(System.String), Name = "name")]
        public Variable nameIn;
        /// <summary>
        /// Written with nameIn's value only after Authorize returns, so downstream blocks see
        /// exactly the name that was authorized.
        /// </summary>
        [Parameter (VariableType.Out, typeof(System.String), Name = "name")]
        public Variable nameOut;
        /// <summary>
        /// Domain argument, read and cast to String the same way as nameIn.
        /// </summary>
        public Variable domainIn;
        /// <summary>
        /// Receives domainIn's value after the call.
        /// </summary>
        public Variable domainOut;
        /// <summary>
        /// Must hold a boxed Int64: the unboxing cast in In throws InvalidCastException for a boxed
        /// Int32 such as 1024, even though the number would fit, and a null value fails the same
        /// cast.
        /// </summary>
        public Variable sizeIn;
        /// <summary>
        /// Echo of sizeIn, written after the call.
        /// </summary>
        public Variable sizeOut;
        /// <summary>
        /// Signature string passed as the last Authorize argument.
        /// </summary>
        [Parameter (VariableType.In, typeof(System.String), Name = "signature")]
        public Variable signatureIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "signature")]
        public Variable signatureOut;
        /// <summary>
        /// Holds the Boolean returned by Authorize; In reads it back immediately to choose the
        /// outgoing trigger.
        /// </summary>
        [Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers both branch names; In fires "FALSE" by name and otherwise calls
        /// ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The call runs before the outputs are copied, so if a cast or Authorize throws, no output
        /// is updated and no trigger fires.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Arguments are cast in the order name, domain, size, signature, matching the
            // four-parameter Authorize overload.
            result.Value = UnityEngine.Caching.Authorize((System.String) nameIn.Value, (System.String) domainIn.Value, (System.Int64) sizeIn.Value, (System.String) signatureIn.Value);
            nameOut.Value = nameIn.Value;
            domainOut.Value = domainIn.Value;
            sizeOut.Value = sizeIn.Value;
            signatureOut.Value = signatureIn.Value;
            // Branches on the value just stored; for example, Authorize returning false leads to
            // ActivateTrigger("FALSE") instead of the default trigger.
            if((bool)result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
    #endregion

    #region Authorize (name : String, domain : String, size : Int64, expiration : Int32, signature : String) : [true || false]
    //<summary>
    //Caching.Authorize()
    //
    //Input parameters:
    // - name (String)
    // - domain (String)
    // - size (Int64)
    // - expiration (Int32)
    // - signature (String)
    //
    //Output parameters:
    // - name (String)
    // - domain (String)
    // - size (Int64)
    // - expiration (Int32)
    // - signature (String)
    // - result (Boolean)
    //</summary>
    [VisualLogicBlock("Authorize"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Do")]
    [VisualLogicBlockDescription(@"Caching.Authorize()

Input parameters:
 - name (String)
 - domain (String)
 - size (Int64)
 - expiration (Int32)
 - signature (String)

Output parameters:
 - name (String)
 - domain (String)
 - size (Int64)
 - expiration (Int32)
 - signature (String)
 - result (Boolean)
")]
    public class CachingAuthorizeDo1 : LogicBlock
    {
        /// <summary>
        /// Same roles as in CachingAuthorizeDo; this overload adds an expiration argument between
        /// size and signature.
        /// </summary>
        [Parameter (VariableType.In, typeof(System.String), Name = "name")]
        public Variable nameIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "name")]
        public Variable nameOut;
        public Variable domainIn;
        public Variable domainOut;
        public Variable sizeIn;
        public Variable sizeOut;
        /// <summary>
        /// Must hold a boxed Int32; a boxed Int64 fails the unboxing cast in In.
        /// </summary>
        public Variable expirationIn;
        /// <summary>
        /// Echo of expirationIn, written after the call.
        /// </summary>
        public Variable expirationOut;
        [Parameter (VariableType.In, typeof(System.String), Name = "signature")]
        public Variable signatureIn;
        [Parameter (VariableType.Out, typeof(System.String), Name = "signature")]
        public Variable signatureOut;
        [Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the branch names used at the end of In.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Argument order name, domain, size, expiration, signature matches the five-parameter
            // overload; because size is cast to Int64 and expiration to Int32, values wired to the
            // wrong slots fail the casts.
            result.Value = UnityEngine.Caching.Authorize((System.String) nameIn.Value, (System.String) domainIn.Value, (System.Int64) sizeIn.Value, (System.Int32) expirationIn.Value, (System.String) signatureIn.Value);
            nameOut.Value = nameIn.Value;
            domainOut.Value = domainIn.Value;
            sizeOut.Value = sizeIn.Value;
            expirationOut.Value = expirationIn.Value;
            signatureOut.Value = signatureIn.Value;
            // True takes the default trigger and false takes "FALSE".
            if((bool)result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
    #endregion

    #region CleanCache () : [true || false]
    //<summary>
    //Caching.CleanCache()
    //
    //Output parameters:
    // - result (Boolean)
    //</summary>
    [VisualLogicBlock("CleanCache"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Do")]
    [VisualLogicBlockDescription(@"Caching.CleanCache()

Output parameters:
 - result (Boolean)
")]
    public class CachingCleanCacheDo : LogicBlock
    {
        /// <summary>
        /// Boolean returned by CleanCache, read back to pick the branch.
        /// </summary>
        [Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// Takes no inputs, so the Boolean from CleanCache alone chooses between the default
        /// trigger and "FALSE".
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            result.Value = UnityEngine.Caching.CleanCache();
            if((bool)result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
    #endregion

    #region IsVersionCached (url : String, version : Int32) : [true || false]
    //<summary>
    //Caching.IsVersionCached()
    //
    //Input parameters:
    // - url (String)
    // - version (Int32)
    //
    //Output parameters:
    // - url (String)
    // - version (Int32)
    // - result (Boolean)
    //</summary>
    [VisualLogicBlock("IsVersionCached"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Do")]
    [VisualLogicBlockDescription(@"Caching.IsVersionCached()

Input parameters:
 - url (String)
 - version (Int32)

Output parameters:
 - url (String)
 - version (Int32)
 - result (Boolean)
")]
    public class CachingIsVersionCachedDo : LogicBlock
    {
        /// <summary>
        /// URL passed to IsVersionCached, cast to String.
        /// </summary>
        public Variable urlIn;
        public Variable urlOut;
        /// <summary>
        /// Must hold a boxed Int32 for the cast in In.
        /// </summary>
        public Variable versionIn;
        public Variable versionOut;
        [Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Checks the url and version pair. A false result is the ordinary not-cached branch
            // and fires "FALSE"; this block has no separate error trigger.
            result.Value = UnityEngine.Caching.IsVersionCached((System.String) urlIn.Value, (System.Int32) versionIn.Value);
            urlOut.Value = urlIn.Value;
            versionOut.Value = versionIn.Value;
            if((bool)result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
    #endregion

    #region MarkAsUsed (url : String, version : Int32) : [true || false]
    //<summary>
    //Caching.MarkAsUsed()
    //
    //Input parameters:
    // - url (String)
    // - version (Int32)
    //
    //Output parameters:
    // - url (String)
    // - version (Int32)
    // - result (Boolean)
    //</summary>
    [VisualLogicBlock("MarkAsUsed"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Do")]
    [VisualLogicBlockDescription(@"Caching.MarkAsUsed()

Input parameters:
 - url (String)
 - version (Int32)

Output parameters:
 - url (String)
 - version (Int32)
 - result (Boolean)
")]
    public class CachingMarkAsUsedDo : LogicBlock
    {
        /// <summary>
        /// URL passed to MarkAsUsed, cast to String.
        /// </summary>
        public Variable urlIn;
        public Variable urlOut;
        /// <summary>
        /// Must hold a boxed Int32 for the cast in In.
        /// </summary>
        public Variable versionIn;
        public Variable versionOut;
        [Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // The Boolean from MarkAsUsed is stored before the inputs are echoed, and the branch
            // below reads it.
            result.Value = UnityEngine.Caching.MarkAsUsed((System.String) urlIn.Value, (System.Int32) versionIn.Value);
            urlOut.Value = urlIn.Value;
            versionOut.Value = versionIn.Value;
            if((bool)result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
    #endregion

    #region SetNoBackupFlag (url : String, version : Int32)
    //<summary>
    //Caching.SetNoBackupFlag()
    //
    //Input parameters:
    // - url (String)
    // - version (Int32)
    //
    //Output parameters:
    // - url (String)
    // - version (Int32)
    //</summary>
    [VisualLogicBlock("SetNoBackupFlag"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Do")]
    [VisualLogicBlockDescription(@"Caching.SetNoBackupFlag()

Input parameters:
 - url (String)
 - version (Int32)

Output parameters:
 - url (String)
 - version (Int32)
")]
    public class CachingSetNoBackupFlagDo : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        public Variable versionIn;
        public Variable versionOut;

        /// <summary>
        /// Only "Exit" is registered, because SetNoBackupFlag returns nothing to branch on.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // No result is captured; a failed cast of urlIn or versionIn throws before the flag
            // call runs.
            UnityEngine.Caching.SetNoBackupFlag((System.String) urlIn.Value, (System.Int32) versionIn.Value);
            urlOut.Value = urlIn.Value;
            versionOut.Value = versionIn.Value;
            // The default trigger fires first, followed by the custom triggers that
            // GetUseCustomTriggers enables.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        //<summary>
        //GetUseCustomTriggers to use onDone and onError custom triggers in LogicBlock.
        //</summary>
        public override bool GetUseCustomTriggers()
        {
            // Returning true opts this block into the custom triggers fired at the end of In.
            return true;
        }
    }
    #endregion

    #region ResetNoBackupFlag (url : String, version : Int32)
    //<summary>
    //Caching.ResetNoBackupFlag()
    //
    //Input parameters:
    // - url (String)
    // - version (Int32)
    //
    //Output parameters:
    // - url (String)
    // - version (Int32)
    //</summary>
    [VisualLogicBlock("ResetNoBackupFlag"
                          , "UnityEngine/Caching"
                          , ParentName = "Caching Do")]
    [VisualLogicBlockDescription(@"Caching.ResetNoBackupFlag()

Input parameters:
 - url (String)
 - version (Int32)

Output parameters:
 - url (String)
 - version (Int32)
")]
    public class CachingResetNoBackupFlagDo : LogicBlock
    {
        public Variable urlIn;
        public Variable urlOut;
        public Variable versionIn;
        public Variable versionOut;

        /// <summary>
        /// Only "Exit" is registered, because ResetNoBackupFlag returns nothing.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The argument casts match SetNoBackupFlag, so the two blocks accept the same url and
            // version values.
            UnityEngine.Caching.ResetNoBackupFlag((System.String) urlIn.Value, (System.Int32) versionIn.Value);
            urlOut.Value = urlIn.Value;
            versionOut.Value = versionIn.Value;
            // Same order as the SetNoBackupFlag block: the default trigger, then the custom
            // triggers.
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        //<summary>
        //GetUseCustomTriggers to use onDone and onError custom triggers in LogicBlock.
        //</summary>
        public override bool GetUseCustomTriggers()
        {
            // Enables the custom triggers that In activates.
            return true;
        }
    }
    #endregion
}
