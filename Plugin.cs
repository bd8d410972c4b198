/*
 * Registers six item assets with the "h3vr.otherloader" loader when the game reaches its runtime
 * stage, then runs their jobs as coroutine steps. Setup does nothing. OnRuntime builds one asset
 * pipeline rooted at the plugin's resources directory and passes it to each Add helper. Each
 * helper adds one asset name under the "item" kind. The pipeline's jobs are then yielded one at a
 * time.
 */
using System.Collections;
using BepInEx;
using Stratum;
using Stratum.Jobs;
using UnityEngine;

namespace ExamplePlugin;

/// <summary>
/// Sodalite must be present for this plugin to load, while ExternalModsSupport is optional.
/// </summary>
[BepInDependency(
	"nrgill28.Sodalite",
	BepInDependency.DependencyFlags.HardDependency
)]
[BepInDependency("h3vr.otherloader")]
[BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
[BepInDependency("h3vr.ExternalModsSupport", BepInDependency.DependencyFlags.SoftDependency)]
public sealed class Plugin : StratumPlugin
{
	public override void OnSetup(IStageContext<Empty> ctx)
	{
	}

	public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
	{
		AssetPipeline<IEnumerator> pipeline = new(Directories.Resources);
		AddRailAsset(pipeline);
		AddRocketAsset(pipeline);
		AddShotgAsset(pipeline);
		AddWrenchAsset(pipeline);
		AddDisposableAsset(pipeline);
		AddGunAsset(pipeline);
		// Jobs are yielded in the order the helpers registered them, from rail to gun, and each
		// gets the current stage and the plugin's logger.
		foreach (Job<IEnumerator> job in pipeline.Jobs)
			yield return job(ctx.Stage, Logger);
	}

	internal void AddRailAsset(AssetPipeline<IEnumerator> pipeline)
	{
		pipeline.AddAsset("h3vr.otherloader", "item", "rail");
	}

	internal void AddRocketAsset(AssetPipeline<IEnumerator> pipeline)
	{
		pipeline.AddAsset("h3vr.otherloader", "item", "rocket");
	}

	internal void AddShotgAsset(AssetPipeline<IEnumerator> pipeline)
	{
		pipeline.AddAsset("h3vr.otherloader", "item", "shotg");
	}

	internal void AddWrenchAsset(AssetPipeline<IEnumerator> pipeline)
	{
		pipeline.AddAsset("h3vr.otherloader", "item", "wrench");
	}

	internal void AddDisposableAsset(AssetPipeline<IEnumerator> pipeline)
	{
		pipeline.AddAsset("h3vr.otherloader", "item", "disposable");
	}

	internal void AddGunAsset(AssetPipeline<IEnumerator> pipeline)
	{
		pipeline.AddAsset("h3vr.otherloader", "item", "gun");
	}
}
