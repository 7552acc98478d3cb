/*
 * Builds and holds the five Entitas contexts (app, audio, config, game, input) and offers a lazily
 * created shared instance. The constructor creates every context first. It then uses reflection to
 * run each public method marked PostConstructor, which is how InitializeEntityIndices registers
 * its lookups on game and app. ContextsExtensions reads those lookups back by name, so each name
 * and key type there must match what was registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>Class to access the contexts instance from anywhere.</summary>
public class Contexts : IContexts {

    /// <summary>
    /// Backing field for sharedInstance; it stays null until the first read or an explicit
    /// assignment.
    /// </summary>
    static Contexts _sharedInstance;

    /// <summary>The shared Contexts instance which can be accessed from anywhere.</summary>
    public static Contexts sharedInstance {
        get {
            // The first read builds a complete Contexts, including its entity indices.
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        // Assigning replaces the shared instance; assigning null makes the next read build a fresh
        // one.
        set { _sharedInstance = value; }
    }

    public AppContext app { get; set; }
    public AudioContext audio { get; set; }
    public ConfigContext config { get; set; }
    public GameContext game { get; set; }
    public InputContext input { get; set; }

    /// <summary>
    /// Builds a new array on every read, always in the order app, audio, config, game, input; Reset
    /// walks this array.
    /// </summary>
    public IContext[] allContexts { get { return new IContext [] { app, audio, config, game, input }; } }

    /// <summary>
    /// Names under which entity indices are registered and later fetched; the extension methods
    /// below rely on these same strings.
    /// </summary>
    public const string Id = "Id";
    public const string ObjectPool = "ObjectPool";
    public const string PartOfLevel = "PartOfLevel";
    public const string PendingInitialization = "PendingInitialization";
    public const string Theme = "Theme";

    public Contexts() {
        app = new AppContext();
        audio = new AudioContext();
        config = new ConfigContext();
        game = new GameContext();
        input = new InputContext();

        // ! Invoking PostConstructor methods
        foreach (var method in GetType().GetMethods().Where(method => Attribute.IsDefined(method, typeof (PostConstructorAttribute)))){
            method.Invoke(this, null);
        }
    }

    /// <summary>
    /// Resets each context in allContexts order.
    /// </summary>
    public void Reset() {
        var contexts = allContexts;
        foreach (var context in contexts) {
            context.Reset();
        }
    }

    [PostConstructor]
    public void InitializeEntityIndices(){
        // ! Adding Game Indexes
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, Id>(Contexts.Id, game.GetGroup(GameMatcher.Id), (e, c) => ((IdComponent)c).Value));
        game.AddEntityIndex(new PrimaryEntityIndex<GameEntity, string>(ObjectPool, game.GetGroup(GameMatcher.ObjectPool), (e, c) => ((ObjectPoolComponent)c).Id));
        // Unlike the primary indices, this plain EntityIndex maps one Level key to a set of
        // entities.
        game.AddEntityIndex(new EntityIndex<GameEntity, Id>(PartOfLevel, game.GetGroup(GameMatcher.PartOfLevel), (e, c) => ((PartOfLevelComponent)c).Level));

        // ! Adding App Indexes
        app.AddEntityIndex(new PrimaryEntityIndex<AppEntity, object>(PendingInitialization, app.GetGroup(AppMatcher.PendingInitialization), (e, c) => ((PendingInitializationComponent)c).Value));
        app.AddEntityIndex(new PrimaryEntityIndex<AppEntity, string>(Theme, app.GetGroup(AppMatcher.Theme), (e, c) => ((ThemeComponent)c).Id));
    }
}

/// <summary>
/// Typed lookups over the indices created in InitializeEntityIndices. Each cast must name the same
/// generic types used at registration, or it throws InvalidCastException.
/// </summary>
public static class ContextsExtensions {
    public static GameEntity GetEntityWithId(this GameContext context, Id Value) {
        return ((PrimaryEntityIndex<GameEntity, Id>)context.GetEntityIndex(Contexts.Id)).GetEntity(Value);
    }

    public static GameEntity GetEntityWithObjectPool(this GameContext context, string Id) {
        return ((PrimaryEntityIndex<GameEntity, string>)context.GetEntityIndex(Contexts.ObjectPool)).GetEntity(Id);
    }

    /// <summary>
    /// Returns a set of entities rather than a single one, matching the non-primary index
    /// registered for PartOfLevel.
    /// </summary>
    public static HashSet<GameEntity> GetEntitiesWithPartOfLevel(this GameContext context, Id Level) {
        return ((EntityIndex<GameEntity, Id>)context.GetEntityIndex(Contexts.PartOfLevel)).GetEntities(Level);
    }

    public static AppEntity GetEntityWithPendingInitialization(this AppContext context, object Value) {
        return ((PrimaryEntityIndex<AppEntity, object>)context.GetEntityIndex(Contexts.PendingInitialization)).GetEntity(Value);
    }

    public static AppEntity GetEntityWithTheme(this AppContext context, string Id) {
        return ((PrimaryEntityIndex<AppEntity, string>)context.GetEntityIndex(Contexts.Theme)).GetEntity(Id);
    }
}
