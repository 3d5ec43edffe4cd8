/*
 * Unloads an AssetBundle from a block. In reads the bundle from AssetBundleIn and the flag from
 * unloadAllLoadedObjectsIn, then calls Unload with that flag. It echoes the flag to
 * unloadAllLoadedObjectsOut and hands the same bundle reference on through result. A missing
 * bundle instead sets the message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AssetBundle.Unload()

Input parameters:
 - AssetBundle Instance (AssetBundle)
 - unloadAllLoadedObjects (Boolean)

Output parameters:
 - unloadAllLoadedObjects (Boolean)
")]
    [VisualLogicBlock("Unload", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do" )]
    public class AssetBundleUnloadDo : LogicBlock
    {
        public Variable AssetBundleIn;
        [Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        public Variable unloadAllLoadedObjectsIn;
        public Variable unloadAllLoadedObjectsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        } 

        [EntryTrigger]
        public void In( )
        {
            var AssetBundle = AssetBundleIn.Value as AssetBundle;
            if( AssetBundle == null )
            {
                errorMessage.Value = "AssetBundle Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The flag is unboxed as bool, so a null or non-bool input throws before Unload
                // runs and no output changes.
                AssetBundle.Unload((bool)(unloadAllLoadedObjectsIn.Value));
                unloadAllLoadedObjectsOut.Value = unloadAllLoadedObjectsIn.Value;
                result.Value = AssetBundle;
                ActivateTrigger( );
            }
        } 
    }
}
