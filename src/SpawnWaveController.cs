/*
 * Schedules enemy creation for a spawn wave through a chain of UniRx timers that toggle
 * ShouldCreateEnemy. After a 100 ms start-up, the wave with id 100 may have IntervalMax shortened
 * by an upgrade, and StartDelay later the flag is raised. Each CreateEnemy lowers the flag, adds
 * an enemy and raises it again after a random interval.
 */
using System;
using UnityEngine;
using UniRx;

public class SpawnWaveController : SpawnWaveControllerBase {
    public override void InitializeSpawnWave(SpawnWaveViewModel spawnWave) {
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(delegate(long l) {
            if (ZombieSaveGame.InstanceUpgrade.ComeToUs == 1 && spawnWave._id == 100)
            {
                ZombieGameConfig GameConfig = ZombieGameConfig.Instance();
                // For example, IntervalMax 2000 with ValueComToUsUpgrade 25 becomes 1500.
                spawnWave.IntervalMax -= spawnWave.IntervalMax * GameConfig.ValueComToUsUpgrade / 100f;
            }
            Observable.Timer(TimeSpan.FromMilliseconds(spawnWave.StartDelay)).Subscribe(x => {
                spawnWave.ShouldCreateEnemy = true;
            });
        });
    }

    public override void CreateEnemy(SpawnWaveViewModel spawnWave) {
        base.CreateEnemy(spawnWave);
        spawnWave.ShouldCreateEnemy = false;
        spawnWave.Enemy.Add(EnemyController.CreateEnemy());
        float interval = UnityEngine.Random.Range(spawnWave.IntervalMin, spawnWave.IntervalMax);
        Observable.Timer(TimeSpan.FromMilliseconds(interval)).Subscribe(l => {
            spawnWave.ShouldCreateEnemy = true;
        });
    }
}
