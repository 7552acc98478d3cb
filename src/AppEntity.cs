/// <summary>
/// Entitas-generated entity of the App context: one slot per AppComponentsLookup constant, with a
/// getter, has-check and Add/Replace/Remove for data parts, a bool property for flags, and
/// single-listener helpers for listener parts.
/// </summary>
public sealed class AppEntity : Entitas.Entity, IDestroyedEntity {

    /// <summary>
    /// Flags like this one exist only as the presence of a component that carries no data. The
    /// getter asks HasComponent, and the setter turns a change of value into AddComponent or
    /// RemoveComponent. The opening comparison makes repeated writes of the same value do nothing.
    /// Assigning true to an entity that already has the flag never reaches AddComponent, which
    /// Entitas rejects for an occupied slot. Assigning false to one without the flag never reaches
    /// RemoveComponent, which Entitas rejects for an empty slot.
    /// </summary>
    public bool areAdsDisabled {
        get { return HasComponent(AppComponentsLookup.AdsDisabled); }
        set {
            if (value != areAdsDisabled) {
                var index = AppComponentsLookup.AdsDisabled;
                if (value) {
                    // The instance comes from this index's component pool when one is waiting
                    // there, and otherwise from the shared static field at the end of the class,
                    // so neither path allocates. Either object will do, because a flag component
                    // carries no fields and one instance cannot be told from another.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : adsDisabledComponent;
                    AddComponent(index, component);
                } else {
                    // Entitas keeps the removed object in the pool for this index. The pop above
                    // finds it there the next time the flag is set to true.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Same guarded add and remove as above. Only a real change produces a component event, so a
    /// reactive system collecting on AllScenesPreloaded is not woken by code that keeps writing
    /// true every frame.
    /// </summary>
    public bool areAllScenesPreloaded {
        get { return HasComponent(AppComponentsLookup.AllScenesPreloaded); }
        set {
            if (value != areAllScenesPreloaded) {
                var index = AppComponentsLookup.AllScenesPreloaded;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : allScenesPreloadedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// No bool is stored anywhere: the value is the presence of the component. A read right after a
    /// write always returns what was written, and a RemoveComponent on this index by any other
    /// route reads back as false.
    /// </summary>
    public bool areAllServicesInitialized {
        get { return HasComponent(AppComponentsLookup.AllServicesInitialized); }
        set {
            if (value != areAllServicesInitialized) {
                var index = AppComponentsLookup.AllServicesInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : allServicesInitializedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The typed getter is only a cast over GetComponent, and Entitas throws when the slot is
    /// empty. Read it only after hasAnyAdsDisabledListener is true, as the single-listener Add
    /// helper below does before it reuses the list.
    /// </summary>
    public AnyAdsDisabledListenerComponent anyAdsDisabledListener { get { return (AnyAdsDisabledListenerComponent)GetComponent(AppComponentsLookup.AnyAdsDisabledListener); } }
    public bool hasAnyAdsDisabledListener { get { return HasComponent(AppComponentsLookup.AnyAdsDisabledListener); } }

    /// <summary>
    /// Stores the caller's list object itself, not a copy, so the single-listener helpers later
    /// grow and shrink that same object. CreateComponent may return a pooled instance of this
    /// component type, and the next line overwrites its old value. The slot must be empty, because
    /// AddComponent throws when it is already filled; that is why the helpers below go through
    /// Replace instead.
    /// </summary>
    public void AddAnyAdsDisabledListener(System.Collections.Generic.List<IAnyAdsDisabledListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledListener;
        var component = (AnyAdsDisabledListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent treats an empty slot as an add. Otherwise it swaps in the new component
    /// object, returns the old one to the pool and raises a replaced event. Because it handles both
    /// states, it is the one call the single-listener helpers need.
    /// </summary>
    public void ReplaceAnyAdsDisabledListener(System.Collections.Generic.List<IAnyAdsDisabledListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledListener;
        var component = (AnyAdsDisabledListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the whole list in one step, dropping every registered listener at once; the
    /// component must be present.
    /// </summary>
    public void RemoveAnyAdsDisabledListener() {
        RemoveComponent(AppComponentsLookup.AnyAdsDisabledListener);
    }

    /// <summary>
    /// Appends one listener. The list already on the entity is reused when there is one, otherwise
    /// a new list is made, and Replace then stores it. That raises a component event even when the
    /// list object is unchanged. Nothing checks for duplicates: starting from [A], adding B gives
    /// [A, B], and adding A again gives [A, B, A].
    /// </summary>
    public void AddAnyAdsDisabledListener(IAnyAdsDisabledListener value) {
        var listeners = hasAnyAdsDisabledListener
            ? anyAdsDisabledListener.value
            : new System.Collections.Generic.List<IAnyAdsDisabledListener>();
        listeners.Add(value);
        ReplaceAnyAdsDisabledListener(listeners);
    }

    /// <summary>
    /// Reads the list through the getter, so the component must exist; calling this after the last
    /// listener has already removed the component throws. List.Remove takes out only the first
    /// match, so removing A from [A, B, A] leaves [B, A]. A listener that is not in the list
    /// changes nothing, yet the component is still replaced.
    /// </summary>
    public void RemoveAnyAdsDisabledListener(IAnyAdsDisabledListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAdsDisabledListener.value;
        listeners.Remove(value);
        // With the default true, emptying the list removes the component, so
        // hasAnyAdsDisabledListener turns false and the next Add starts a new list. Passing false
        // keeps the component with an empty list, so the entity stays in any group that matches on
        // it.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAdsDisabledListener();
        } else {
            ReplaceAnyAdsDisabledListener(listeners);
        }
    }

    /// <summary>
    /// A separate component with its own list. A listener placed here is not in the
    /// AnyAdsDisabledListener list, and registering one object for both takes one Add call on each.
    /// </summary>
    public AnyAdsDisabledRemovedListenerComponent anyAdsDisabledRemovedListener { get { return (AnyAdsDisabledRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyAdsDisabledRemovedListener); } }
    public bool hasAnyAdsDisabledRemovedListener { get { return HasComponent(AppComponentsLookup.AnyAdsDisabledRemovedListener); } }

    /// <summary>
    /// Like the other list-taking Add methods, this puts an existing list onto the entity in one
    /// step. With a list of three listeners, the entity has all three at once after a single added
    /// event.
    /// </summary>
    public void AddAnyAdsDisabledRemovedListener(System.Collections.Generic.List<IAnyAdsDisabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledRemovedListener;
        var component = (AnyAdsDisabledRemovedListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing a different list replaces the registrations wholesale. The list stored before is no
    /// longer referenced by this entity's component, though any caller still holding it keeps it.
    /// </summary>
    public void ReplaceAnyAdsDisabledRemovedListener(System.Collections.Generic.List<IAnyAdsDisabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledRemovedListener;
        var component = (AnyAdsDisabledRemovedListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAdsDisabledRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyAdsDisabledRemovedListener);
    }

    /// <summary>
    /// Two calls in a row on an entity without the component build one list. The first call creates
    /// it and stores it through Replace, which adds into the empty slot. The second finds
    /// hasAnyAdsDisabledRemovedListener true and appends to that same object.
    /// </summary>
    public void AddAnyAdsDisabledRemovedListener(IAnyAdsDisabledRemovedListener value) {
        var listeners = hasAnyAdsDisabledRemovedListener
            ? anyAdsDisabledRemovedListener.value
            : new System.Collections.Generic.List<IAnyAdsDisabledRemovedListener>();
        listeners.Add(value);
        ReplaceAnyAdsDisabledRemovedListener(listeners);
    }

    /// <summary>
    /// When the order of removals is unknown, test hasAnyAdsDisabledRemovedListener first. Once the
    /// last listener has gone under the default flag, the component is no longer there for the
    /// getter on the next line to read.
    /// </summary>
    public void RemoveAnyAdsDisabledRemovedListener(IAnyAdsDisabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAdsDisabledRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAdsDisabledRemovedListener();
        } else {
            ReplaceAnyAdsDisabledRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Every listener component in this class has the same shape: a single lowercase value field
    /// holding a List of its own listener interface. Because of this, the helpers for one kind
    /// never accept a listener of another kind.
    /// </summary>
    public AnyAllScenesPreloadedListenerComponent anyAllScenesPreloadedListener { get { return (AnyAllScenesPreloadedListenerComponent)GetComponent(AppComponentsLookup.AnyAllScenesPreloadedListener); } }
    public bool hasAnyAllScenesPreloadedListener { get { return HasComponent(AppComponentsLookup.AnyAllScenesPreloadedListener); } }

    /// <summary>
    /// Suited to registering several listeners at once. For one listener at a time, the overload
    /// taking a single IAnyAllScenesPreloadedListener avoids the failure AddComponent raises when
    /// the component is already present.
    /// </summary>
    public void AddAnyAllScenesPreloadedListener(System.Collections.Generic.List<IAnyAllScenesPreloadedListener> newValue) {
        var index = AppComponentsLookup.AnyAllScenesPreloadedListener;
        var component = (AnyAllScenesPreloadedListenerComponent)CreateComponent(index, typeof(AnyAllScenesPreloadedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a different list drops the old one from the entity entirely. Listeners that
    /// were only in the old list are no longer reachable through this component.
    /// </summary>
    public void ReplaceAnyAllScenesPreloadedListener(System.Collections.Generic.List<IAnyAllScenesPreloadedListener> newValue) {
        var index = AppComponentsLookup.AnyAllScenesPreloadedListener;
        var component = (AnyAllScenesPreloadedListenerComponent)CreateComponent(index, typeof(AnyAllScenesPreloadedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllScenesPreloadedListener() {
        RemoveComponent(AppComponentsLookup.AnyAllScenesPreloadedListener);
    }

    /// <summary>
    /// The ternary decides between reuse and creation before the append. The List constructor runs
    /// only for the first listener on an entity, or the first one after the component was removed.
    /// </summary>
    public void AddAnyAllScenesPreloadedListener(IAnyAllScenesPreloadedListener value) {
        var listeners = hasAnyAllScenesPreloadedListener
            ? anyAllScenesPreloadedListener.value
            : new System.Collections.Generic.List<IAnyAllScenesPreloadedListener>();
        listeners.Add(value);
        ReplaceAnyAllScenesPreloadedListener(listeners);
    }

    /// <summary>
    /// Each call ends in exactly one component change. That change is a removal when the list has
    /// just emptied under the default flag, and a replacement in every other case.
    /// </summary>
    public void RemoveAnyAllScenesPreloadedListener(IAnyAllScenesPreloadedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAllScenesPreloadedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAllScenesPreloadedListener();
        } else {
            ReplaceAnyAllScenesPreloadedListener(listeners);
        }
    }

    /// <summary>
    /// Keeping the listener list in a component ties the registrations to this entity. When the
    /// entity's components are removed, the list is no longer reachable from it.
    /// </summary>
    public AnyAllServicesInitializedListenerComponent anyAllServicesInitializedListener { get { return (AnyAllServicesInitializedListenerComponent)GetComponent(AppComponentsLookup.AnyAllServicesInitializedListener); } }
    public bool hasAnyAllServicesInitializedListener { get { return HasComponent(AppComponentsLookup.AnyAllServicesInitializedListener); } }

    /// <summary>
    /// An empty list is accepted and leaves a component with no listeners. The single-listener
    /// removal helper never produces that state with its default argument.
    /// </summary>
    public void AddAnyAllServicesInitializedListener(System.Collections.Generic.List<IAnyAllServicesInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAllServicesInitializedListener;
        var component = (AnyAllServicesInitializedListenerComponent)CreateComponent(index, typeof(AnyAllServicesInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each Replace call produces a new component object, while the list inside may be the same
    /// one. Comparing component references before and after therefore says nothing about whether
    /// the listeners changed.
    /// </summary>
    public void ReplaceAnyAllServicesInitializedListener(System.Collections.Generic.List<IAnyAllServicesInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAllServicesInitializedListener;
        var component = (AnyAllServicesInitializedListenerComponent)CreateComponent(index, typeof(AnyAllServicesInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllServicesInitializedListener() {
        RemoveComponent(AppComponentsLookup.AnyAllServicesInitializedListener);
    }

    /// <summary>
    /// A null listener is accepted by List.Add and stored like any other entry; nothing in this
    /// helper filters it out.
    /// </summary>
    public void AddAnyAllServicesInitializedListener(IAnyAllServicesInitializedListener value) {
        var listeners = hasAnyAllServicesInitializedListener
            ? anyAllServicesInitializedListener.value
            : new System.Collections.Generic.List<IAnyAllServicesInitializedListener>();
        listeners.Add(value);
        ReplaceAnyAllServicesInitializedListener(listeners);
    }

    /// <summary>
    /// Passing removeComponentWhenEmpty false on the last listener leaves a component whose list
    /// has zero entries. A later single-listener Add then reuses that empty list instead of
    /// creating one.
    /// </summary>
    public void RemoveAnyAllServicesInitializedListener(IAnyAllServicesInitializedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAllServicesInitializedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAllServicesInitializedListener();
        } else {
            ReplaceAnyAllServicesInitializedListener(listeners);
        }
    }

    /// <summary>
    /// The has-check and the getter read the same slot. The helpers below use the has-check to
    /// choose between reusing and creating a list, while the removal helper relies on the getter
    /// alone.
    /// </summary>
    public AnyAppInitializedListenerComponent anyAppInitializedListener { get { return (AnyAppInitializedListenerComponent)GetComponent(AppComponentsLookup.AnyAppInitializedListener); } }
    public bool hasAnyAppInitializedListener { get { return HasComponent(AppComponentsLookup.AnyAppInitializedListener); } }

    /// <summary>
    /// Unlike the single-listener helper, this overload never merges. It installs exactly the list
    /// passed in, and it fails if the component already exists.
    /// </summary>
    public void AddAnyAppInitializedListener(System.Collections.Generic.List<IAnyAppInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAppInitializedListener;
        var component = (AnyAppInitializedListenerComponent)CreateComponent(index, typeof(AnyAppInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAppInitializedListener(System.Collections.Generic.List<IAnyAppInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAppInitializedListener;
        var component = (AnyAppInitializedListenerComponent)CreateComponent(index, typeof(AnyAppInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppInitializedListener() {
        RemoveComponent(AppComponentsLookup.AnyAppInitializedListener);
    }

    /// <summary>
    /// Registration order is list order: listeners added as A then B stay in that order. That is
    /// the order in which code walking the list meets them, as AppDestroyedEventSystem does for its
    /// own list.
    /// </summary>
    public void AddAnyAppInitializedListener(IAnyAppInitializedListener value) {
        var listeners = hasAnyAppInitializedListener
            ? anyAppInitializedListener.value
            : new System.Collections.Generic.List<IAnyAppInitializedListener>();
        listeners.Add(value);
        ReplaceAnyAppInitializedListener(listeners);
    }

    /// <summary>
    /// A listener that was never registered still leads to ReplaceAnyAppInitializedListener with an
    /// unchanged list. The exception is a list that was already empty with the default flag, where
    /// the component is removed instead.
    /// </summary>
    public void RemoveAnyAppInitializedListener(IAnyAppInitializedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAppInitializedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAppInitializedListener();
        } else {
            ReplaceAnyAppInitializedListener(listeners);
        }
    }

    /// <summary>
    /// The AppPaused flag itself is written by AppController.Pause and Resume, on whichever entity
    /// holds it. This component only holds the listener list named for that flag.
    /// </summary>
    public AnyAppPausedListenerComponent anyAppPausedListener { get { return (AnyAppPausedListenerComponent)GetComponent(AppComponentsLookup.AnyAppPausedListener); } }
    public bool hasAnyAppPausedListener { get { return HasComponent(AppComponentsLookup.AnyAppPausedListener); } }

    /// <summary>
    /// A null list is not rejected here, so the component then holds null. The single-listener Add
    /// and Remove helpers would then throw when they touch it.
    /// </summary>
    public void AddAnyAppPausedListener(System.Collections.Generic.List<IAnyAppPausedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedListener;
        var component = (AnyAppPausedListenerComponent)CreateComponent(index, typeof(AnyAppPausedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace takes a fresh component from CreateComponent each time. The old component object is
    /// not edited but handed back to the pool, where a later Add or Replace on this index may reuse
    /// it.
    /// </summary>
    public void ReplaceAnyAppPausedListener(System.Collections.Generic.List<IAnyAppPausedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedListener;
        var component = (AnyAppPausedListenerComponent)CreateComponent(index, typeof(AnyAppPausedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing this component leaves the AppPaused flag and the AnyAppPausedRemovedListener list
    /// as they are, since each has its own slot.
    /// </summary>
    public void RemoveAnyAppPausedListener() {
        RemoveComponent(AppComponentsLookup.AnyAppPausedListener);
    }

    public void AddAnyAppPausedListener(IAnyAppPausedListener value) {
        var listeners = hasAnyAppPausedListener
            ? anyAppPausedListener.value
            : new System.Collections.Generic.List<IAnyAppPausedListener>();
        listeners.Add(value);
        ReplaceAnyAppPausedListener(listeners);
    }

    /// <summary>
    /// With the default flag, this helper never leaves an empty AnyAppPausedListener list on the
    /// entity. So hasAnyAppPausedListener being true means at least one entry, unless a caller
    /// passed false or installed an empty list through the list-taking Add or Replace.
    /// </summary>
    public void RemoveAnyAppPausedListener(IAnyAppPausedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAppPausedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAppPausedListener();
        } else {
            ReplaceAnyAppPausedListener(listeners);
        }
    }

    /// <summary>
    /// Paired by name with AnyAppPausedListener above but stored independently. Removing the last
    /// listener from one list never removes the other component.
    /// </summary>
    public AnyAppPausedRemovedListenerComponent anyAppPausedRemovedListener { get { return (AnyAppPausedRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyAppPausedRemovedListener); } }
    public bool hasAnyAppPausedRemovedListener { get { return HasComponent(AppComponentsLookup.AnyAppPausedRemovedListener); } }

    public void AddAnyAppPausedRemovedListener(System.Collections.Generic.List<IAnyAppPausedRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedRemovedListener;
        var component = (AnyAppPausedRemovedListenerComponent)CreateComponent(index, typeof(AnyAppPausedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAppPausedRemovedListener(System.Collections.Generic.List<IAnyAppPausedRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedRemovedListener;
        var component = (AnyAppPausedRemovedListenerComponent)CreateComponent(index, typeof(AnyAppPausedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppPausedRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyAppPausedRemovedListener);
    }

    /// <summary>
    /// The same instance may be registered both here and in AnyAppPausedListener. Each list holds
    /// its own entry, and each must be removed separately.
    /// </summary>
    public void AddAnyAppPausedRemovedListener(IAnyAppPausedRemovedListener value) {
        var listeners = hasAnyAppPausedRemovedListener
            ? anyAppPausedRemovedListener.value
            : new System.Collections.Generic.List<IAnyAppPausedRemovedListener>();
        listeners.Add(value);
        ReplaceAnyAppPausedRemovedListener(listeners);
    }

    public void RemoveAnyAppPausedRemovedListener(IAnyAppPausedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAppPausedRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAppPausedRemovedListener();
        } else {
            ReplaceAnyAppPausedRemovedListener(listeners);
        }
    }

    /// <summary>
    /// The isAsyncLoading flag named here is a separate component. This list can sit on any App
    /// entity, including one that never has that flag.
    /// </summary>
    public AnyAsyncLoadingListenerComponent anyAsyncLoadingListener { get { return (AnyAsyncLoadingListenerComponent)GetComponent(AppComponentsLookup.AnyAsyncLoadingListener); } }
    public bool hasAnyAsyncLoadingListener { get { return HasComponent(AppComponentsLookup.AnyAsyncLoadingListener); } }

    public void AddAnyAsyncLoadingListener(System.Collections.Generic.List<IAnyAsyncLoadingListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingListener;
        var component = (AnyAsyncLoadingListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// With the list-taking overloads, the caller decides the list's identity. With the
    /// single-listener helper, the entity decides it, creating a list only when none is stored.
    /// </summary>
    public void ReplaceAnyAsyncLoadingListener(System.Collections.Generic.List<IAnyAsyncLoadingListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingListener;
        var component = (AnyAsyncLoadingListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAsyncLoadingListener() {
        RemoveComponent(AppComponentsLookup.AnyAsyncLoadingListener);
    }

    /// <summary>
    /// A caller may still hold this list, for example one passed earlier to the list-taking
    /// AddAnyAsyncLoadingListener. Appending here changes the caller's list too, because the
    /// component keeps a reference, not a copy.
    /// </summary>
    public void AddAnyAsyncLoadingListener(IAnyAsyncLoadingListener value) {
        var listeners = hasAnyAsyncLoadingListener
            ? anyAsyncLoadingListener.value
            : new System.Collections.Generic.List<IAnyAsyncLoadingListener>();
        listeners.Add(value);
        ReplaceAnyAsyncLoadingListener(listeners);
    }

    /// <summary>
    /// Removal matches listeners through List.Remove, which uses the default equality comparer and
    /// so the listener's Equals. Two distinct objects that compare equal count as the same
    /// listener.
    /// </summary>
    public void RemoveAnyAsyncLoadingListener(IAnyAsyncLoadingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAsyncLoadingListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAsyncLoadingListener();
        } else {
            ReplaceAnyAsyncLoadingListener(listeners);
        }
    }

    public AnyAsyncLoadingRemovedListenerComponent anyAsyncLoadingRemovedListener { get { return (AnyAsyncLoadingRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyAsyncLoadingRemovedListener); } }
    public bool hasAnyAsyncLoadingRemovedListener { get { return HasComponent(AppComponentsLookup.AnyAsyncLoadingRemovedListener); } }

    public void AddAnyAsyncLoadingRemovedListener(System.Collections.Generic.List<IAnyAsyncLoadingRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingRemovedListener;
        var component = (AnyAsyncLoadingRemovedListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAsyncLoadingRemovedListener(System.Collections.Generic.List<IAnyAsyncLoadingRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingRemovedListener;
        var component = (AnyAsyncLoadingRemovedListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAsyncLoadingRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyAsyncLoadingRemovedListener);
    }

    /// <summary>
    /// The list is created only here, on first registration. An entity that never registers an
    /// AnyAsyncLoadingRemoved listener therefore carries no component for it at all.
    /// </summary>
    public void AddAnyAsyncLoadingRemovedListener(IAnyAsyncLoadingRemovedListener value) {
        var listeners = hasAnyAsyncLoadingRemovedListener
            ? anyAsyncLoadingRemovedListener.value
            : new System.Collections.Generic.List<IAnyAsyncLoadingRemovedListener>();
        listeners.Add(value);
        ReplaceAnyAsyncLoadingRemovedListener(listeners);
    }

    /// <summary>
    /// Example with the default flag: from [A], removing A empties the list and removes the
    /// component. Removing A again then fails in the getter, since there is no component left to
    /// read.
    /// </summary>
    public void RemoveAnyAsyncLoadingRemovedListener(IAnyAsyncLoadingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAsyncLoadingRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAsyncLoadingRemovedListener();
        } else {
            ReplaceAnyAsyncLoadingRemovedListener(listeners);
        }
    }

    /// <summary>
    /// ContinueWithGdprConsent further down is a data component holding a bool, not a flag. This
    /// list is named after a component whose value can change while the component stays present.
    /// </summary>
    public AnyContinueWithGdprConsentListenerComponent anyContinueWithGdprConsentListener { get { return (AnyContinueWithGdprConsentListenerComponent)GetComponent(AppComponentsLookup.AnyContinueWithGdprConsentListener); } }
    public bool hasAnyContinueWithGdprConsentListener { get { return HasComponent(AppComponentsLookup.AnyContinueWithGdprConsentListener); } }

    public void AddAnyContinueWithGdprConsentListener(System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> newValue) {
        var index = AppComponentsLookup.AnyContinueWithGdprConsentListener;
        var component = (AnyContinueWithGdprConsentListenerComponent)CreateComponent(index, typeof(AnyContinueWithGdprConsentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyContinueWithGdprConsentListener(System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> newValue) {
        var index = AppComponentsLookup.AnyContinueWithGdprConsentListener;
        var component = (AnyContinueWithGdprConsentListenerComponent)CreateComponent(index, typeof(AnyContinueWithGdprConsentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyContinueWithGdprConsentListener() {
        RemoveComponent(AppComponentsLookup.AnyContinueWithGdprConsentListener);
    }

    public void AddAnyContinueWithGdprConsentListener(IAnyContinueWithGdprConsentListener value) {
        var listeners = hasAnyContinueWithGdprConsentListener
            ? anyContinueWithGdprConsentListener.value
            : new System.Collections.Generic.List<IAnyContinueWithGdprConsentListener>();
        listeners.Add(value);
        ReplaceAnyContinueWithGdprConsentListener(listeners);
    }

    public void RemoveAnyContinueWithGdprConsentListener(IAnyContinueWithGdprConsentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyContinueWithGdprConsentListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyContinueWithGdprConsentListener();
        } else {
            ReplaceAnyContinueWithGdprConsentListener(listeners);
        }
    }

    public AnyGameInitializedListenerComponent anyGameInitializedListener { get { return (AnyGameInitializedListenerComponent)GetComponent(AppComponentsLookup.AnyGameInitializedListener); } }
    public bool hasAnyGameInitializedListener { get { return HasComponent(AppComponentsLookup.AnyGameInitializedListener); } }

    /// <summary>
    /// Useful when an entity should start out with several listeners: one call adds them all with a
    /// single added event, instead of one replace per listener.
    /// </summary>
    public void AddAnyGameInitializedListener(System.Collections.Generic.List<IAnyGameInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyGameInitializedListener;
        var component = (AnyGameInitializedListenerComponent)CreateComponent(index, typeof(AnyGameInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyGameInitializedListener(System.Collections.Generic.List<IAnyGameInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyGameInitializedListener;
        var component = (AnyGameInitializedListenerComponent)CreateComponent(index, typeof(AnyGameInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyGameInitializedListener() {
        RemoveComponent(AppComponentsLookup.AnyGameInitializedListener);
    }

    /// <summary>
    /// Each App entity can carry its own AnyGameInitializedListener list, and nothing here links
    /// the lists of different entities. A listener added on one entity is unknown to another.
    /// </summary>
    public void AddAnyGameInitializedListener(IAnyGameInitializedListener value) {
        var listeners = hasAnyGameInitializedListener
            ? anyGameInitializedListener.value
            : new System.Collections.Generic.List<IAnyGameInitializedListener>();
        listeners.Add(value);
        ReplaceAnyGameInitializedListener(listeners);
    }

    public void RemoveAnyGameInitializedListener(IAnyGameInitializedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyGameInitializedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyGameInitializedListener();
        } else {
            ReplaceAnyGameInitializedListener(listeners);
        }
    }

    /// <summary>
    /// This slot is separate from the IapShopInitialized flag. hasAnyIapShopInitializedListener
    /// tells whether listeners are registered on this entity, not whether that flag is set.
    /// </summary>
    public AnyIapShopInitializedListenerComponent anyIapShopInitializedListener { get { return (AnyIapShopInitializedListenerComponent)GetComponent(AppComponentsLookup.AnyIapShopInitializedListener); } }
    public bool hasAnyIapShopInitializedListener { get { return HasComponent(AppComponentsLookup.AnyIapShopInitializedListener); } }

    public void AddAnyIapShopInitializedListener(System.Collections.Generic.List<IAnyIapShopInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyIapShopInitializedListener;
        var component = (AnyIapShopInitializedListenerComponent)CreateComponent(index, typeof(AnyIapShopInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyIapShopInitializedListener(System.Collections.Generic.List<IAnyIapShopInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyIapShopInitializedListener;
        var component = (AnyIapShopInitializedListenerComponent)CreateComponent(index, typeof(AnyIapShopInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyIapShopInitializedListener() {
        RemoveComponent(AppComponentsLookup.AnyIapShopInitializedListener);
    }

    /// <summary>
    /// From the moment the first listener creates the component, the entity also enters any group
    /// that matches on AnyIapShopInitializedListener.
    /// </summary>
    public void AddAnyIapShopInitializedListener(IAnyIapShopInitializedListener value) {
        var listeners = hasAnyIapShopInitializedListener
            ? anyIapShopInitializedListener.value
            : new System.Collections.Generic.List<IAnyIapShopInitializedListener>();
        listeners.Add(value);
        ReplaceAnyIapShopInitializedListener(listeners);
    }

    /// <summary>
    /// With removeComponentWhenEmpty false, the entity stays in those groups with zero listeners.
    /// With true, it leaves them when the last listener goes.
    /// </summary>
    public void RemoveAnyIapShopInitializedListener(IAnyIapShopInitializedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyIapShopInitializedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyIapShopInitializedListener();
        } else {
            ReplaceAnyIapShopInitializedListener(listeners);
        }
    }

    /// <summary>
    /// Removed-listener lists use the same helpers as the added ones; only the component index and
    /// the listener interface type differ.
    /// </summary>
    public AnyIapShopInitializedRemovedListenerComponent anyIapShopInitializedRemovedListener { get { return (AnyIapShopInitializedRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyIapShopInitializedRemovedListener); } }
    public bool hasAnyIapShopInitializedRemovedListener { get { return HasComponent(AppComponentsLookup.AnyIapShopInitializedRemovedListener); } }

    public void AddAnyIapShopInitializedRemovedListener(System.Collections.Generic.List<IAnyIapShopInitializedRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyIapShopInitializedRemovedListener;
        var component = (AnyIapShopInitializedRemovedListenerComponent)CreateComponent(index, typeof(AnyIapShopInitializedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyIapShopInitializedRemovedListener(System.Collections.Generic.List<IAnyIapShopInitializedRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyIapShopInitializedRemovedListener;
        var component = (AnyIapShopInitializedRemovedListenerComponent)CreateComponent(index, typeof(AnyIapShopInitializedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyIapShopInitializedRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyIapShopInitializedRemovedListener);
    }

    public void AddAnyIapShopInitializedRemovedListener(IAnyIapShopInitializedRemovedListener value) {
        var listeners = hasAnyIapShopInitializedRemovedListener
            ? anyIapShopInitializedRemovedListener.value
            : new System.Collections.Generic.List<IAnyIapShopInitializedRemovedListener>();
        listeners.Add(value);
        ReplaceAnyIapShopInitializedRemovedListener(listeners);
    }

    public void RemoveAnyIapShopInitializedRemovedListener(IAnyIapShopInitializedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyIapShopInitializedRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyIapShopInitializedRemovedListener();
        } else {
            ReplaceAnyIapShopInitializedRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Its name matches the Localization data component further down, which stores a Localization
    /// object. This component holds only listeners, never that object.
    /// </summary>
    public AnyLocalizationListenerComponent anyLocalizationListener { get { return (AnyLocalizationListenerComponent)GetComponent(AppComponentsLookup.AnyLocalizationListener); } }
    public bool hasAnyLocalizationListener { get { return HasComponent(AppComponentsLookup.AnyLocalizationListener); } }

    public void AddAnyLocalizationListener(System.Collections.Generic.List<IAnyLocalizationListener> newValue) {
        var index = AppComponentsLookup.AnyLocalizationListener;
        var component = (AnyLocalizationListenerComponent)CreateComponent(index, typeof(AnyLocalizationListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLocalizationListener(System.Collections.Generic.List<IAnyLocalizationListener> newValue) {
        var index = AppComponentsLookup.AnyLocalizationListener;
        var component = (AnyLocalizationListenerComponent)CreateComponent(index, typeof(AnyLocalizationListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLocalizationListener() {
        RemoveComponent(AppComponentsLookup.AnyLocalizationListener);
    }

    /// <summary>
    /// A listener added while other code walks this list changes that list at once. Code that
    /// copies first, as AppDestroyedEventSystem does for its own list, is not disturbed by the
    /// change.
    /// </summary>
    public void AddAnyLocalizationListener(IAnyLocalizationListener value) {
        var listeners = hasAnyLocalizationListener
            ? anyLocalizationListener.value
            : new System.Collections.Generic.List<IAnyLocalizationListener>();
        listeners.Add(value);
        ReplaceAnyLocalizationListener(listeners);
    }

    public void RemoveAnyLocalizationListener(IAnyLocalizationListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLocalizationListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLocalizationListener();
        } else {
            ReplaceAnyLocalizationListener(listeners);
        }
    }

    /// <summary>
    /// Progress is stored as a float further down. This component holds the listener list under a
    /// matching name and knows nothing about the value.
    /// </summary>
    public AnyProgressListenerComponent anyProgressListener { get { return (AnyProgressListenerComponent)GetComponent(AppComponentsLookup.AnyProgressListener); } }
    public bool hasAnyProgressListener { get { return HasComponent(AppComponentsLookup.AnyProgressListener); } }

    public void AddAnyProgressListener(System.Collections.Generic.List<IAnyProgressListener> newValue) {
        var index = AppComponentsLookup.AnyProgressListener;
        var component = (AnyProgressListenerComponent)CreateComponent(index, typeof(AnyProgressListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyProgressListener(System.Collections.Generic.List<IAnyProgressListener> newValue) {
        var index = AppComponentsLookup.AnyProgressListener;
        var component = (AnyProgressListenerComponent)CreateComponent(index, typeof(AnyProgressListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyProgressListener() {
        RemoveComponent(AppComponentsLookup.AnyProgressListener);
    }

    public void AddAnyProgressListener(IAnyProgressListener value) {
        var listeners = hasAnyProgressListener
            ? anyProgressListener.value
            : new System.Collections.Generic.List<IAnyProgressListener>();
        listeners.Add(value);
        ReplaceAnyProgressListener(listeners);
    }

    /// <summary>
    /// If the same listener was added twice, one call removes only one entry. A second call is
    /// needed before the list can empty and the component go away.
    /// </summary>
    public void RemoveAnyProgressListener(IAnyProgressListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyProgressListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyProgressListener();
        } else {
            ReplaceAnyProgressListener(listeners);
        }
    }

    /// <summary>
    /// The isRewardedVideoAvailable flag has two listener lists named for it: this one and
    /// AnyRewardedVideoAvailableRemovedListener below, each with its own component index.
    /// </summary>
    public AnyRewardedVideoAvailableListenerComponent anyRewardedVideoAvailableListener { get { return (AnyRewardedVideoAvailableListenerComponent)GetComponent(AppComponentsLookup.AnyRewardedVideoAvailableListener); } }
    public bool hasAnyRewardedVideoAvailableListener { get { return HasComponent(AppComponentsLookup.AnyRewardedVideoAvailableListener); } }

    public void AddAnyRewardedVideoAvailableListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableListener;
        var component = (AnyRewardedVideoAvailableListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyRewardedVideoAvailableListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableListener;
        var component = (AnyRewardedVideoAvailableListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyRewardedVideoAvailableListener() {
        RemoveComponent(AppComponentsLookup.AnyRewardedVideoAvailableListener);
    }

    /// <summary>
    /// An entity may hold an empty list here because a caller passed removeComponentWhenEmpty
    /// false. Registering on it reuses that empty list, so the result is a one-entry list, the same
    /// as on a fresh entity.
    /// </summary>
    public void AddAnyRewardedVideoAvailableListener(IAnyRewardedVideoAvailableListener value) {
        var listeners = hasAnyRewardedVideoAvailableListener
            ? anyRewardedVideoAvailableListener.value
            : new System.Collections.Generic.List<IAnyRewardedVideoAvailableListener>();
        listeners.Add(value);
        ReplaceAnyRewardedVideoAvailableListener(listeners);
    }

    public void RemoveAnyRewardedVideoAvailableListener(IAnyRewardedVideoAvailableListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyRewardedVideoAvailableListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyRewardedVideoAvailableListener();
        } else {
            ReplaceAnyRewardedVideoAvailableListener(listeners);
        }
    }

    public AnyRewardedVideoAvailableRemovedListenerComponent anyRewardedVideoAvailableRemovedListener { get { return (AnyRewardedVideoAvailableRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener); } }
    public bool hasAnyRewardedVideoAvailableRemovedListener { get { return HasComponent(AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener); } }

    public void AddAnyRewardedVideoAvailableRemovedListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener;
        var component = (AnyRewardedVideoAvailableRemovedListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyRewardedVideoAvailableRemovedListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener;
        var component = (AnyRewardedVideoAvailableRemovedListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyRewardedVideoAvailableRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener);
    }

    public void AddAnyRewardedVideoAvailableRemovedListener(IAnyRewardedVideoAvailableRemovedListener value) {
        var listeners = hasAnyRewardedVideoAvailableRemovedListener
            ? anyRewardedVideoAvailableRemovedListener.value
            : new System.Collections.Generic.List<IAnyRewardedVideoAvailableRemovedListener>();
        listeners.Add(value);
        ReplaceAnyRewardedVideoAvailableRemovedListener(listeners);
    }

    /// <summary>
    /// The first line reads the component's list, so this helper has no fallback for an entity that
    /// never registered a listener of this kind.
    /// </summary>
    public void RemoveAnyRewardedVideoAvailableRemovedListener(IAnyRewardedVideoAvailableRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyRewardedVideoAvailableRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyRewardedVideoAvailableRemovedListener();
        } else {
            ReplaceAnyRewardedVideoAvailableRemovedListener(listeners);
        }
    }

    /// <summary>
    /// SafeArea further down holds four ints. This list holds only listeners under the same name
    /// and is changed by its own helpers, never by ReplaceSafeArea.
    /// </summary>
    public AnySafeAreaListenerComponent anySafeAreaListener { get { return (AnySafeAreaListenerComponent)GetComponent(AppComponentsLookup.AnySafeAreaListener); } }
    public bool hasAnySafeAreaListener { get { return HasComponent(AppComponentsLookup.AnySafeAreaListener); } }

    public void AddAnySafeAreaListener(System.Collections.Generic.List<IAnySafeAreaListener> newValue) {
        var index = AppComponentsLookup.AnySafeAreaListener;
        var component = (AnySafeAreaListenerComponent)CreateComponent(index, typeof(AnySafeAreaListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnySafeAreaListener(System.Collections.Generic.List<IAnySafeAreaListener> newValue) {
        var index = AppComponentsLookup.AnySafeAreaListener;
        var component = (AnySafeAreaListenerComponent)CreateComponent(index, typeof(AnySafeAreaListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnySafeAreaListener() {
        RemoveComponent(AppComponentsLookup.AnySafeAreaListener);
    }

    /// <summary>
    /// A call raises component events only for this entity; the AnySafeArea lists of other entities
    /// are left alone.
    /// </summary>
    public void AddAnySafeAreaListener(IAnySafeAreaListener value) {
        var listeners = hasAnySafeAreaListener
            ? anySafeAreaListener.value
            : new System.Collections.Generic.List<IAnySafeAreaListener>();
        listeners.Add(value);
        ReplaceAnySafeAreaListener(listeners);
    }

    public void RemoveAnySafeAreaListener(IAnySafeAreaListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anySafeAreaListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnySafeAreaListener();
        } else {
            ReplaceAnySafeAreaListener(listeners);
        }
    }

    /// <summary>
    /// VibrationEnabled is a flag further down. Its added and removed listener lists are two
    /// separate components, this one and AnyVibrationEnabledRemovedListener next.
    /// </summary>
    public AnyVibrationEnabledListenerComponent anyVibrationEnabledListener { get { return (AnyVibrationEnabledListenerComponent)GetComponent(AppComponentsLookup.AnyVibrationEnabledListener); } }
    public bool hasAnyVibrationEnabledListener { get { return HasComponent(AppComponentsLookup.AnyVibrationEnabledListener); } }

    public void AddAnyVibrationEnabledListener(System.Collections.Generic.List<IAnyVibrationEnabledListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledListener;
        var component = (AnyVibrationEnabledListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyVibrationEnabledListener(System.Collections.Generic.List<IAnyVibrationEnabledListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledListener;
        var component = (AnyVibrationEnabledListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyVibrationEnabledListener() {
        RemoveComponent(AppComponentsLookup.AnyVibrationEnabledListener);
    }

    public void AddAnyVibrationEnabledListener(IAnyVibrationEnabledListener value) {
        var listeners = hasAnyVibrationEnabledListener
            ? anyVibrationEnabledListener.value
            : new System.Collections.Generic.List<IAnyVibrationEnabledListener>();
        listeners.Add(value);
        ReplaceAnyVibrationEnabledListener(listeners);
    }

    /// <summary>
    /// Removal keeps the order of the entries that remain: removing B from [A, B, C] leaves [A, C].
    /// </summary>
    public void RemoveAnyVibrationEnabledListener(IAnyVibrationEnabledListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyVibrationEnabledListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyVibrationEnabledListener();
        } else {
            ReplaceAnyVibrationEnabledListener(listeners);
        }
    }

    public AnyVibrationEnabledRemovedListenerComponent anyVibrationEnabledRemovedListener { get { return (AnyVibrationEnabledRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyVibrationEnabledRemovedListener); } }
    public bool hasAnyVibrationEnabledRemovedListener { get { return HasComponent(AppComponentsLookup.AnyVibrationEnabledRemovedListener); } }

    public void AddAnyVibrationEnabledRemovedListener(System.Collections.Generic.List<IAnyVibrationEnabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledRemovedListener;
        var component = (AnyVibrationEnabledRemovedListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyVibrationEnabledRemovedListener(System.Collections.Generic.List<IAnyVibrationEnabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledRemovedListener;
        var component = (AnyVibrationEnabledRemovedListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyVibrationEnabledRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyVibrationEnabledRemovedListener);
    }

    /// <summary>
    /// Because the stored list is reused, two entities given the same list through the list-taking
    /// Add share it. A single-listener Add on one of them then shows up on the other.
    /// </summary>
    public void AddAnyVibrationEnabledRemovedListener(IAnyVibrationEnabledRemovedListener value) {
        var listeners = hasAnyVibrationEnabledRemovedListener
            ? anyVibrationEnabledRemovedListener.value
            : new System.Collections.Generic.List<IAnyVibrationEnabledRemovedListener>();
        listeners.Add(value);
        ReplaceAnyVibrationEnabledRemovedListener(listeners);
    }

    public void RemoveAnyVibrationEnabledRemovedListener(IAnyVibrationEnabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyVibrationEnabledRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyVibrationEnabledRemovedListener();
        } else {
            ReplaceAnyVibrationEnabledRemovedListener(listeners);
        }
    }

    /// <summary>
    /// AppDestroyedEventSystem reads this list and calls OnDestroyed on every entry when this same
    /// entity gets its Destroyed flag. An entity without this component is filtered out there, and
    /// no listener is called.
    /// </summary>
    public AppDestroyedListenerComponent appDestroyedListener { get { return (AppDestroyedListenerComponent)GetComponent(AppComponentsLookup.AppDestroyedListener); } }
    public bool hasAppDestroyedListener { get { return HasComponent(AppComponentsLookup.AppDestroyedListener); } }

    public void AddAppDestroyedListener(System.Collections.Generic.List<IAppDestroyedListener> newValue) {
        var index = AppComponentsLookup.AppDestroyedListener;
        var component = (AppDestroyedListenerComponent)CreateComponent(index, typeof(AppDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAppDestroyedListener(System.Collections.Generic.List<IAppDestroyedListener> newValue) {
        var index = AppComponentsLookup.AppDestroyedListener;
        var component = (AppDestroyedListenerComponent)CreateComponent(index, typeof(AppDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppDestroyedListener() {
        RemoveComponent(AppComponentsLookup.AppDestroyedListener);
    }

    /// <summary>
    /// A listener registered after the Destroyed flag is added, but before AppDestroyedEventSystem
    /// runs, is still called. The system copies the list when it executes, not when the flag was
    /// set.
    /// </summary>
    public void AddAppDestroyedListener(IAppDestroyedListener value) {
        var listeners = hasAppDestroyedListener
            ? appDestroyedListener.value
            : new System.Collections.Generic.List<IAppDestroyedListener>();
        listeners.Add(value);
        ReplaceAppDestroyedListener(listeners);
    }

    /// <summary>
    /// Removing the last listener with the default flag drops the component.
    /// AppDestroyedEventSystem's Filter then skips this entity even if Destroyed is added later.
    /// </summary>
    public void RemoveAppDestroyedListener(IAppDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = appDestroyedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAppDestroyedListener();
        } else {
            ReplaceAppDestroyedListener(listeners);
        }
    }

    /// <summary>
    /// Guarded like every flag here: setting it true when it is already set raises no event.
    /// Reactive systems on AppInitialized see one event per real change.
    /// </summary>
    public bool isAppInitialized {
        get { return HasComponent(AppComponentsLookup.AppInitialized); }
        set {
            if (value != isAppInitialized) {
                var index = AppComponentsLookup.AppInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : appInitializedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// AppController.Pause and Resume write this flag. Because of the guard, calling Pause twice
    /// adds the component once, and Resume on an unpaused app removes nothing.
    /// </summary>
    public bool isAppPaused {
        get { return HasComponent(AppComponentsLookup.AppPaused); }
        set {
            if (value != isAppPaused) {
                var index = AppComponentsLookup.AppPaused;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : appPausedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The flag lasts only as long as the component stays on the entity; this class does not store
    /// it anywhere else.
    /// </summary>
    public bool isAppRated {
        get { return HasComponent(AppComponentsLookup.AppRated); }
        set {
            if (value != isAppRated) {
                var index = AppComponentsLookup.AppRated;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : appRatedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a reference to an Entitas Feature, and only the reference. Systems added to that
    /// Feature after it is stored are visible through appSystemsAfterEventsBarrier.Value without a
    /// Replace.
    /// </summary>
    public AppSystemsAfterEventsBarrierComponent appSystemsAfterEventsBarrier { get { return (AppSystemsAfterEventsBarrierComponent)GetComponent(AppComponentsLookup.AppSystemsAfterEventsBarrier); } }
    public bool hasAppSystemsAfterEventsBarrier { get { return HasComponent(AppComponentsLookup.AppSystemsAfterEventsBarrier); } }

    public void AddAppSystemsAfterEventsBarrier(Feature newValue) {
        var index = AppComponentsLookup.AppSystemsAfterEventsBarrier;
        var component = (AppSystemsAfterEventsBarrierComponent)CreateComponent(index, typeof(AppSystemsAfterEventsBarrierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the Feature reference does not tear down or deactivate the Feature it replaces;
    /// the entity simply stops pointing at it.
    /// </summary>
    public void ReplaceAppSystemsAfterEventsBarrier(Feature newValue) {
        var index = AppComponentsLookup.AppSystemsAfterEventsBarrier;
        var component = (AppSystemsAfterEventsBarrierComponent)CreateComponent(index, typeof(AppSystemsAfterEventsBarrierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppSystemsAfterEventsBarrier() {
        RemoveComponent(AppComponentsLookup.AppSystemsAfterEventsBarrier);
    }

    /// <summary>
    /// Same shape as the after-events barrier but a separate component, so the two Feature
    /// references can be set and replaced independently.
    /// </summary>
    public AppSystemsViewBarrierComponent appSystemsViewBarrier { get { return (AppSystemsViewBarrierComponent)GetComponent(AppComponentsLookup.AppSystemsViewBarrier); } }
    public bool hasAppSystemsViewBarrier { get { return HasComponent(AppComponentsLookup.AppSystemsViewBarrier); } }

    public void AddAppSystemsViewBarrier(Feature newValue) {
        var index = AppComponentsLookup.AppSystemsViewBarrier;
        var component = (AppSystemsViewBarrierComponent)CreateComponent(index, typeof(AppSystemsViewBarrierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAppSystemsViewBarrier(Feature newValue) {
        var index = AppComponentsLookup.AppSystemsViewBarrier;
        var component = (AppSystemsViewBarrierComponent)CreateComponent(index, typeof(AppSystemsViewBarrierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppSystemsViewBarrier() {
        RemoveComponent(AppComponentsLookup.AppSystemsViewBarrier);
    }

    /// <summary>
    /// Guarded flag: a true write while the flag is already set is swallowed. It cannot count how
    /// many times true was written; it is only on or off.
    /// </summary>
    public bool isAsyncLoading {
        get { return HasComponent(AppComponentsLookup.AsyncLoading); }
        set {
            if (value != isAsyncLoading) {
                var index = AppComponentsLookup.AsyncLoading;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : asyncLoadingComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stores the UnityEngine.AsyncOperation reference itself. Its progress and isDone can be read
    /// through the component while Unity advances the operation.
    /// </summary>
    public AsyncOperationComponent asyncOperation { get { return (AsyncOperationComponent)GetComponent(AppComponentsLookup.AsyncOperation); } }
    public bool hasAsyncOperation { get { return HasComponent(AppComponentsLookup.AsyncOperation); } }

    public void AddAsyncOperation(UnityEngine.AsyncOperation newValue) {
        var index = AppComponentsLookup.AsyncOperation;
        var component = (AsyncOperationComponent)CreateComponent(index, typeof(AsyncOperationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAsyncOperation(UnityEngine.AsyncOperation newValue) {
        var index = AppComponentsLookup.AsyncOperation;
        var component = (AsyncOperationComponent)CreateComponent(index, typeof(AsyncOperationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAsyncOperation() {
        RemoveComponent(AppComponentsLookup.AsyncOperation);
    }

    /// <summary>
    /// A data component with a bool, not a flag, so presence and value are separate. An entity can
    /// have the component with Value false, which reads differently from having no component.
    /// </summary>
    public ContinueWithGdprConsentComponent continueWithGdprConsent { get { return (ContinueWithGdprConsentComponent)GetComponent(AppComponentsLookup.ContinueWithGdprConsent); } }
    public bool hasContinueWithGdprConsent { get { return HasComponent(AppComponentsLookup.ContinueWithGdprConsent); } }

    public void AddContinueWithGdprConsent(bool newValue) {
        var index = AppComponentsLookup.ContinueWithGdprConsent;
        var component = (ContinueWithGdprConsentComponent)CreateComponent(index, typeof(ContinueWithGdprConsentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceContinueWithGdprConsent(bool newValue) {
        var index = AppComponentsLookup.ContinueWithGdprConsent;
        var component = (ContinueWithGdprConsentComponent)CreateComponent(index, typeof(ContinueWithGdprConsentComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveContinueWithGdprConsent() {
        RemoveComponent(AppComponentsLookup.ContinueWithGdprConsent);
    }

    /// <summary>
    /// Setting this true is what AppDestroyedEventSystem collects on. If it is set back to false
    /// before that system executes, its Filter drops the entity and no listener is called.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(AppComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = AppComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : destroyedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded flag; nothing in this class orders it after isAppInitialized, so any required order
    /// rests with the code that writes them.
    /// </summary>
    public bool isGameInitialized {
        get { return HasComponent(AppComponentsLookup.GameInitialized); }
        set {
            if (value != isGameInitialized) {
                var index = AppComponentsLookup.GameInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : gameInitializedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stores a GdprConsent value as given. AddGdpr fails if the entity already has one, so updates
    /// go through ReplaceGdpr.
    /// </summary>
    public GdprComponent gdpr { get { return (GdprComponent)GetComponent(AppComponentsLookup.Gdpr); } }
    public bool hasGdpr { get { return HasComponent(AppComponentsLookup.Gdpr); } }

    public void AddGdpr(GdprConsent newValue) {
        var index = AppComponentsLookup.Gdpr;
        var component = (GdprComponent)CreateComponent(index, typeof(GdprComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGdpr(GdprConsent newValue) {
        var index = AppComponentsLookup.Gdpr;
        var component = (GdprComponent)CreateComponent(index, typeof(GdprComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGdpr() {
        RemoveComponent(AppComponentsLookup.Gdpr);
    }

    public bool isIapShopInitialized {
        get { return HasComponent(AppComponentsLookup.IapShopInitialized); }
        set {
            if (value != isIapShopInitialized) {
                var index = AppComponentsLookup.IapShopInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : iapShopInitializedComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds only a count; nothing here bounds it or changes it on its own.
    /// </summary>
    public InterstitialsSeenComponent interstitialsSeen { get { return (InterstitialsSeenComponent)GetComponent(AppComponentsLookup.InterstitialsSeen); } }
    public bool hasInterstitialsSeen { get { return HasComponent(AppComponentsLookup.InterstitialsSeen); } }

    public void AddInterstitialsSeen(int newValue) {
        var index = AppComponentsLookup.InterstitialsSeen;
        var component = (InterstitialsSeenComponent)CreateComponent(index, typeof(InterstitialsSeenComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Raising the count means reading interstitialsSeen.Value and passing the new number here, for
    /// example 3 becomes 4. Each call raises a component event even if the number is unchanged.
    /// </summary>
    public void ReplaceInterstitialsSeen(int newValue) {
        var index = AppComponentsLookup.InterstitialsSeen;
        var component = (InterstitialsSeenComponent)CreateComponent(index, typeof(InterstitialsSeenComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInterstitialsSeen() {
        RemoveComponent(AppComponentsLookup.InterstitialsSeen);
    }

    /// <summary>
    /// The string is stored exactly as passed; nothing here checks it for null or empty.
    /// </summary>
    public LanguageComponent language { get { return (LanguageComponent)GetComponent(AppComponentsLookup.Language); } }
    public bool hasLanguage { get { return HasComponent(AppComponentsLookup.Language); } }

    public void AddLanguage(string newValue) {
        var index = AppComponentsLookup.Language;
        var component = (LanguageComponent)CreateComponent(index, typeof(LanguageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLanguage(string newValue) {
        var index = AppComponentsLookup.Language;
        var component = (LanguageComponent)CreateComponent(index, typeof(LanguageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLanguage() {
        RemoveComponent(AppComponentsLookup.Language);
    }

    /// <summary>
    /// System.DateTime is a value type, so the component keeps its own copy, and later changes to
    /// the caller's variable do not reach it.
    /// </summary>
    public LastInterstitialComponent lastInterstitial { get { return (LastInterstitialComponent)GetComponent(AppComponentsLookup.LastInterstitial); } }
    public bool hasLastInterstitial { get { return HasComponent(AppComponentsLookup.LastInterstitial); } }

    public void AddLastInterstitial(System.DateTime newValue) {
        var index = AppComponentsLookup.LastInterstitial;
        var component = (LastInterstitialComponent)CreateComponent(index, typeof(LastInterstitialComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLastInterstitial(System.DateTime newValue) {
        var index = AppComponentsLookup.LastInterstitial;
        var component = (LastInterstitialComponent)CreateComponent(index, typeof(LastInterstitialComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLastInterstitial() {
        RemoveComponent(AppComponentsLookup.LastInterstitial);
    }

    /// <summary>
    /// This component's field is the lowercase value, unlike most data components here, which use
    /// Value. Readers write localization.value.
    /// </summary>
    public LocalizationComponent localization { get { return (LocalizationComponent)GetComponent(AppComponentsLookup.Localization); } }
    public bool hasLocalization { get { return HasComponent(AppComponentsLookup.Localization); } }

    public void AddLocalization(Localization newValue) {
        var index = AppComponentsLookup.Localization;
        var component = (LocalizationComponent)CreateComponent(index, typeof(LocalizationComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLocalization(Localization newValue) {
        var index = AppComponentsLookup.Localization;
        var component = (LocalizationComponent)CreateComponent(index, typeof(LocalizationComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLocalization() {
        RemoveComponent(AppComponentsLookup.Localization);
    }

    /// <summary>
    /// Holds a MainCameraView reference. Replace swaps the reference and leaves the old view object
    /// untouched.
    /// </summary>
    public MainCameraComponent mainCamera { get { return (MainCameraComponent)GetComponent(AppComponentsLookup.MainCamera); } }
    public bool hasMainCamera { get { return HasComponent(AppComponentsLookup.MainCamera); } }

    public void AddMainCamera(MainCameraView newValue) {
        var index = AppComponentsLookup.MainCamera;
        var component = (MainCameraComponent)CreateComponent(index, typeof(MainCameraComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMainCamera(MainCameraView newValue) {
        var index = AppComponentsLookup.MainCamera;
        var component = (MainCameraComponent)CreateComponent(index, typeof(MainCameraComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMainCamera() {
        RemoveComponent(AppComponentsLookup.MainCamera);
    }

    /// <summary>
    /// Holds a DesperateDevs Dispatcher reference; the component only stores it and does not create
    /// or start it.
    /// </summary>
    public MainThreadDispatcherComponent mainThreadDispatcher { get { return (MainThreadDispatcherComponent)GetComponent(AppComponentsLookup.MainThreadDispatcher); } }
    public bool hasMainThreadDispatcher { get { return HasComponent(AppComponentsLookup.MainThreadDispatcher); } }

    public void AddMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var index = AppComponentsLookup.MainThreadDispatcher;
        var component = (MainThreadDispatcherComponent)CreateComponent(index, typeof(MainThreadDispatcherComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var index = AppComponentsLookup.MainThreadDispatcher;
        var component = (MainThreadDispatcherComponent)CreateComponent(index, typeof(MainThreadDispatcherComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMainThreadDispatcher() {
        RemoveComponent(AppComponentsLookup.MainThreadDispatcher);
    }

    /// <summary>
    /// The component keeps a reference to the list. Pushing or popping entries in place changes
    /// what modalStack.Value returns but raises no component event.
    /// </summary>
    public ModalStackComponent modalStack { get { return (ModalStackComponent)GetComponent(AppComponentsLookup.ModalStack); } }
    public bool hasModalStack { get { return HasComponent(AppComponentsLookup.ModalStack); } }

    public void AddModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        var index = AppComponentsLookup.ModalStack;
        var component = (ModalStackComponent)CreateComponent(index, typeof(ModalStackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Calling this with the list already stored is how an in-place edit of the stack becomes
    /// visible to reactive systems. A new list works too, and drops the old one from the entity.
    /// </summary>
    public void ReplaceModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        var index = AppComponentsLookup.ModalStack;
        var component = (ModalStackComponent)CreateComponent(index, typeof(ModalStackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveModalStack() {
        RemoveComponent(AppComponentsLookup.ModalStack);
    }

    /// <summary>
    /// The value is typed object, so anything fits. A reader has to cast it back and gets no
    /// compile-time check.
    /// </summary>
    public PendingInitializationComponent pendingInitialization { get { return (PendingInitializationComponent)GetComponent(AppComponentsLookup.PendingInitialization); } }
    public bool hasPendingInitialization { get { return HasComponent(AppComponentsLookup.PendingInitialization); } }

    public void AddPendingInitialization(object newValue) {
        var index = AppComponentsLookup.PendingInitialization;
        var component = (PendingInitializationComponent)CreateComponent(index, typeof(PendingInitializationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePendingInitialization(object newValue) {
        var index = AppComponentsLookup.PendingInitialization;
        var component = (PendingInitializationComponent)CreateComponent(index, typeof(PendingInitializationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePendingInitialization() {
        RemoveComponent(AppComponentsLookup.PendingInitialization);
    }

    /// <summary>
    /// Guarded flag: assigning false to an entity that never had it is a no-op, not a failed
    /// RemoveComponent.
    /// </summary>
    public bool isPreloading {
        get { return HasComponent(AppComponentsLookup.Preloading); }
        set {
            if (value != isPreloading) {
                var index = AppComponentsLookup.Preloading;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : preloadingComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stores the float as given, with no clamping; any bound is up to the code that calls Add or
    /// Replace.
    /// </summary>
    public ProgressComponent progress { get { return (ProgressComponent)GetComponent(AppComponentsLookup.Progress); } }
    public bool hasProgress { get { return HasComponent(AppComponentsLookup.Progress); } }

    public void AddProgress(float newValue) {
        var index = AppComponentsLookup.Progress;
        var component = (ProgressComponent)CreateComponent(index, typeof(ProgressComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProgress(float newValue) {
        var index = AppComponentsLookup.Progress;
        var component = (ProgressComponent)CreateComponent(index, typeof(ProgressComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProgress() {
        RemoveComponent(AppComponentsLookup.Progress);
    }

    /// <summary>
    /// Guarded flag, and presence is the whole value. Two writes of true from different places
    /// leave one component, and one false write clears it for both.
    /// </summary>
    public bool isPurchasing {
        get { return HasComponent(AppComponentsLookup.Purchasing); }
        set {
            if (value != isPurchasing) {
                var index = AppComponentsLookup.Purchasing;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : purchasingComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The setter only adds or removes the component. It calls no listener itself, including those
    /// in the two lists named for this flag above.
    /// </summary>
    public bool isRewardedVideoAvailable {
        get { return HasComponent(AppComponentsLookup.RewardedVideoAvailable); }
        set {
            if (value != isRewardedVideoAvailable) {
                var index = AppComponentsLookup.RewardedVideoAvailable;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : rewardedVideoAvailableComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds four ints in the order top, bottom, left, right. All share one type, so swapping two
    /// arguments still compiles and stores the wrong edges. Example: AddSafeArea(44, 34, 0, 0) sets
    /// Top to 44 and Bottom to 34.
    /// </summary>
    public SafeAreaComponent safeArea { get { return (SafeAreaComponent)GetComponent(AppComponentsLookup.SafeArea); } }
    public bool hasSafeArea { get { return HasComponent(AppComponentsLookup.SafeArea); } }

    public void AddSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var index = AppComponentsLookup.SafeArea;
        var component = (SafeAreaComponent)CreateComponent(index, typeof(SafeAreaComponent));
        component.Top = newTop;
        component.Bottom = newBottom;
        component.Left = newLeft;
        component.Right = newRight;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace takes all four edges at once. To change only Top, read the current Bottom, Left and
    /// Right from safeArea and pass them back.
    /// </summary>
    public void ReplaceSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var index = AppComponentsLookup.SafeArea;
        var component = (SafeAreaComponent)CreateComponent(index, typeof(SafeAreaComponent));
        component.Top = newTop;
        component.Bottom = newBottom;
        component.Left = newLeft;
        component.Right = newRight;
        ReplaceComponent(index, component);
    }

    public void RemoveSafeArea() {
        RemoveComponent(AppComponentsLookup.SafeArea);
    }

    /// <summary>
    /// An int stored as given; nothing here checks it against the scenes in the build.
    /// </summary>
    public SceneBuildIndexComponent sceneBuildIndex { get { return (SceneBuildIndexComponent)GetComponent(AppComponentsLookup.SceneBuildIndex); } }
    public bool hasSceneBuildIndex { get { return HasComponent(AppComponentsLookup.SceneBuildIndex); } }

    public void AddSceneBuildIndex(int newValue) {
        var index = AppComponentsLookup.SceneBuildIndex;
        var component = (SceneBuildIndexComponent)CreateComponent(index, typeof(SceneBuildIndexComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSceneBuildIndex(int newValue) {
        var index = AppComponentsLookup.SceneBuildIndex;
        var component = (SceneBuildIndexComponent)CreateComponent(index, typeof(SceneBuildIndexComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSceneBuildIndex() {
        RemoveComponent(AppComponentsLookup.SceneBuildIndex);
    }

    /// <summary>
    /// UnityEngine.SceneManagement.Scene is a struct, so the component keeps a copy of the handle,
    /// which still refers to the same scene.
    /// </summary>
    public SceneComponent scene { get { return (SceneComponent)GetComponent(AppComponentsLookup.Scene); } }
    public bool hasScene { get { return HasComponent(AppComponentsLookup.Scene); } }

    public void AddScene(UnityEngine.SceneManagement.Scene newValue) {
        var index = AppComponentsLookup.Scene;
        var component = (SceneComponent)CreateComponent(index, typeof(SceneComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceScene(UnityEngine.SceneManagement.Scene newValue) {
        var index = AppComponentsLookup.Scene;
        var component = (SceneComponent)CreateComponent(index, typeof(SceneComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveScene() {
        RemoveComponent(AppComponentsLookup.Scene);
    }

    /// <summary>
    /// Another DateTime copy, kept with whatever Kind the writer passed.
    /// </summary>
    public SessionStartComponent sessionStart { get { return (SessionStartComponent)GetComponent(AppComponentsLookup.SessionStart); } }
    public bool hasSessionStart { get { return HasComponent(AppComponentsLookup.SessionStart); } }

    public void AddSessionStart(System.DateTime newValue) {
        var index = AppComponentsLookup.SessionStart;
        var component = (SessionStartComponent)CreateComponent(index, typeof(SessionStartComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSessionStart(System.DateTime newValue) {
        var index = AppComponentsLookup.SessionStart;
        var component = (SessionStartComponent)CreateComponent(index, typeof(SessionStartComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSessionStart() {
        RemoveComponent(AppComponentsLookup.SessionStart);
    }

    /// <summary>
    /// Guarded flag with no count, so overlapping writes of true all collapse into one component.
    /// </summary>
    public bool isShowingAd {
        get { return HasComponent(AppComponentsLookup.ShowingAd); }
        set {
            if (value != isShowingAd) {
                var index = AppComponentsLookup.ShowingAd;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : showingAdComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// An int like InterstitialsSeen but a separate component; changing one never touches the
    /// other.
    /// </summary>
    public SkippedInterstitialComponent skippedInterstitial { get { return (SkippedInterstitialComponent)GetComponent(AppComponentsLookup.SkippedInterstitial); } }
    public bool hasSkippedInterstitial { get { return HasComponent(AppComponentsLookup.SkippedInterstitial); } }

    public void AddSkippedInterstitial(int newValue) {
        var index = AppComponentsLookup.SkippedInterstitial;
        var component = (SkippedInterstitialComponent)CreateComponent(index, typeof(SkippedInterstitialComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSkippedInterstitial(int newValue) {
        var index = AppComponentsLookup.SkippedInterstitial;
        var component = (SkippedInterstitialComponent)CreateComponent(index, typeof(SkippedInterstitialComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSkippedInterstitial() {
        RemoveComponent(AppComponentsLookup.SkippedInterstitial);
    }

    /// <summary>
    /// Holds an ImpactFeedback value. Replace with an equal value still raises a component event,
    /// unlike the guarded flag setters.
    /// </summary>
    public TapticImpactFeedbackComponent tapticImpactFeedback { get { return (TapticImpactFeedbackComponent)GetComponent(AppComponentsLookup.TapticImpactFeedback); } }
    public bool hasTapticImpactFeedback { get { return HasComponent(AppComponentsLookup.TapticImpactFeedback); } }

    public void AddTapticImpactFeedback(ImpactFeedback newValue) {
        var index = AppComponentsLookup.TapticImpactFeedback;
        var component = (TapticImpactFeedbackComponent)CreateComponent(index, typeof(TapticImpactFeedbackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTapticImpactFeedback(ImpactFeedback newValue) {
        var index = AppComponentsLookup.TapticImpactFeedback;
        var component = (TapticImpactFeedbackComponent)CreateComponent(index, typeof(TapticImpactFeedbackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTapticImpactFeedback() {
        RemoveComponent(AppComponentsLookup.TapticImpactFeedback);
    }

    /// <summary>
    /// Same pattern with a NotificationFeedback value in its own slot, so an entity can hold both
    /// taptic data components at once.
    /// </summary>
    public TapticNotificationFeedbackComponent tapticNotificationFeedback { get { return (TapticNotificationFeedbackComponent)GetComponent(AppComponentsLookup.TapticNotificationFeedback); } }
    public bool hasTapticNotificationFeedback { get { return HasComponent(AppComponentsLookup.TapticNotificationFeedback); } }

    public void AddTapticNotificationFeedback(NotificationFeedback newValue) {
        var index = AppComponentsLookup.TapticNotificationFeedback;
        var component = (TapticNotificationFeedbackComponent)CreateComponent(index, typeof(TapticNotificationFeedbackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTapticNotificationFeedback(NotificationFeedback newValue) {
        var index = AppComponentsLookup.TapticNotificationFeedback;
        var component = (TapticNotificationFeedbackComponent)CreateComponent(index, typeof(TapticNotificationFeedbackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTapticNotificationFeedback() {
        RemoveComponent(AppComponentsLookup.TapticNotificationFeedback);
    }

    /// <summary>
    /// The selection variant is a flag with no value, unlike the impact and notification components
    /// above, which carry one.
    /// </summary>
    public bool isTapticSelectionFeedback {
        get { return HasComponent(AppComponentsLookup.TapticSelectionFeedback); }
        set {
            if (value != isTapticSelectionFeedback) {
                var index = AppComponentsLookup.TapticSelectionFeedback;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : tapticSelectionFeedbackComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds an Id string and an IThemeConfig. AppController creates a new entity for each theme
    /// config and calls AddTheme on it, which keeps to the rule that AddTheme fails on an entity
    /// that already has a theme.
    /// </summary>
    public ThemeComponent theme { get { return (ThemeComponent)GetComponent(AppComponentsLookup.Theme); } }
    public bool hasTheme { get { return HasComponent(AppComponentsLookup.Theme); } }

    public void AddTheme(string newId, IThemeConfig newValue) {
        var index = AppComponentsLookup.Theme;
        var component = (ThemeComponent)CreateComponent(index, typeof(ThemeComponent));
        component.Id = newId;
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces Id and Value together. To change only the config, pass the current theme.Id back
    /// in.
    /// </summary>
    public void ReplaceTheme(string newId, IThemeConfig newValue) {
        var index = AppComponentsLookup.Theme;
        var component = (ThemeComponent)CreateComponent(index, typeof(ThemeComponent));
        component.Id = newId;
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTheme() {
        RemoveComponent(AppComponentsLookup.Theme);
    }

    /// <summary>
    /// AppController assigns the result of NeedsGdprConsent here at start-up. A false result on a
    /// fresh entity changes nothing, because of the guard.
    /// </summary>
    public bool isUserAffectedByGdpr {
        get { return HasComponent(AppComponentsLookup.UserAffectedByGdpr); }
        set {
            if (value != isUserAffectedByGdpr) {
                var index = AppComponentsLookup.UserAffectedByGdpr;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : userAffectedByGdprComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Guarded flag; the two listener lists named for it live in their own components above, and
    /// this setter does not touch them.
    /// </summary>
    public bool isVibrationEnabled {
        get { return HasComponent(AppComponentsLookup.VibrationEnabled); }
        set {
            if (value != isVibrationEnabled) {
                var index = AppComponentsLookup.VibrationEnabled;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : vibrationEnabledComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared instances for the flag setters above, used whenever the matching pool is empty. One
    /// object may sit on many entities at once, so these component types must stay without fields;
    /// a field added to one would be shared by every entity holding it.
    /// </summary>
    private static readonly AdsDisabledComponent adsDisabledComponent = new AdsDisabledComponent();
    private static readonly AllScenesPreloadedComponent allScenesPreloadedComponent = new AllScenesPreloadedComponent();
    private static readonly AllServicesInitializedComponent allServicesInitializedComponent = new AllServicesInitializedComponent();
    private static readonly AppInitializedComponent appInitializedComponent = new AppInitializedComponent();
    private static readonly AppPausedComponent appPausedComponent = new AppPausedComponent();
    private static readonly AppRatedComponent appRatedComponent = new AppRatedComponent();
    private static readonly AsyncLoadingComponent asyncLoadingComponent = new AsyncLoadingComponent();
    private static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    private static readonly GameInitializedComponent gameInitializedComponent = new GameInitializedComponent();
    private static readonly IapShopInitializedComponent iapShopInitializedComponent = new IapShopInitializedComponent();
    private static readonly PreloadingComponent preloadingComponent = new PreloadingComponent();
    private static readonly PurchasingComponent purchasingComponent = new PurchasingComponent();
    private static readonly RewardedVideoAvailableComponent rewardedVideoAvailableComponent = new RewardedVideoAvailableComponent();
    private static readonly ShowingAdComponent showingAdComponent = new ShowingAdComponent();
    private static readonly TapticSelectionFeedbackComponent tapticSelectionFeedbackComponent = new TapticSelectionFeedbackComponent();
    private static readonly UserAffectedByGdprComponent userAffectedByGdprComponent = new UserAffectedByGdprComponent();
    private static readonly VibrationEnabledComponent vibrationEnabledComponent = new VibrationEnabledComponent();
}
