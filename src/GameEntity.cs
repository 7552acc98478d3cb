/// <summary>
/// Puts a typed surface over the index-based Entitas component storage for the game context. Each
/// slot in GameComponentsLookup gets a getter, a has-check and Add, Replace and Remove methods,
/// while data-less flags get a single bool property instead. Data setters take an instance from
/// CreateComponent, write every field, then pass it to AddComponent or ReplaceComponent, so
/// observers of the entity's change events never see a half-filled component. Listener slots hold a
/// List of observer interfaces. Their single-listener overloads edit that list in place and then
/// re-store it through Replace, which turns each subscribe or unsubscribe into an ordinary
/// component change. When a slot's pool is empty, flag properties fall back to one static instance
/// per flag type, shared by all entities.
/// </summary>
public sealed class GameEntity : Entitas.Entity, IDestroyedEntity {
    /// <summary>
    /// Casts the component stored at index 0. Entitas rejects GetComponent on a slot the entity
    /// does not hold, so test hasAlreadyPickedLevels first when the slot may be empty.
    /// </summary>
    public AlreadyPickedLevelsComponent alreadyPickedLevels { get { return (AlreadyPickedLevelsComponent)GetComponent(GameComponentsLookup.AlreadyPickedLevels); } }
    public bool hasAlreadyPickedLevels { get { return HasComponent(GameComponentsLookup.AlreadyPickedLevels); } }

    /// <summary>
    /// Stores the caller's HashSet by reference, not a copy. Later Add or Remove calls on that set
    /// change what alreadyPickedLevels.Value shows without any component event firing. AddComponent
    /// refuses a slot that is already filled, so use this only on an entity without the component.
    /// </summary>
    public void AddAlreadyPickedLevels(System.Collections.Generic.HashSet<Level> newValue) {
        var index = GameComponentsLookup.AlreadyPickedLevels;
        // CreateComponent reuses an instance waiting in this slot's component pool and constructs
        // a new one only when the pool is empty. That is why Value must be written every time: a
        // recycled instance still carries whatever set its previous owner stored.
        var component = (AlreadyPickedLevelsComponent)CreateComponent(index, typeof(AlreadyPickedLevelsComponent));
        component.Value = newValue;
        // The component is filled before AddComponent because adding is what raises the entity's
        // added event and updates matching groups. Anything reacting to that event therefore
        // already sees the final Value.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the slot is filled: ReplaceComponent adds the component when it is
    /// absent and swaps it when present. A new component object is created each time, so the entity
    /// reports a replacement even when newValue is the very set already stored.
    /// </summary>
    public void ReplaceAlreadyPickedLevels(System.Collections.Generic.HashSet<Level> newValue) {
        var index = GameComponentsLookup.AlreadyPickedLevels;
        var component = (AlreadyPickedLevelsComponent)CreateComponent(index, typeof(AlreadyPickedLevelsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas pushes the removed instance onto the pool for index 0, where the next
    /// CreateComponent call draws from. Removing from an entity that lacks the slot is rejected.
    /// </summary>
    public void RemoveAlreadyPickedLevels() {
        RemoveComponent(GameComponentsLookup.AlreadyPickedLevels);
    }

    /// <summary>
    /// The component's value is the subscriber List itself. The helpers below mutate that same
    /// object in place, so any code holding a reference to anyCurrentLevelListener.value sees
    /// subscriptions change under it.
    /// </summary>
    public AnyCurrentLevelListenerComponent anyCurrentLevelListener { get { return (AnyCurrentLevelListenerComponent)GetComponent(GameComponentsLookup.AnyCurrentLevelListener); } }
    public bool hasAnyCurrentLevelListener { get { return HasComponent(GameComponentsLookup.AnyCurrentLevelListener); } }

    /// <summary>
    /// Bulk form: the given list becomes the subscriber collection, and later single-listener calls
    /// append to and remove from that exact list object. Overload resolution chooses between this
    /// and the single-listener version by argument type.
    /// </summary>
    public void AddAnyCurrentLevelListener(System.Collections.Generic.List<IAnyCurrentLevelListener> newValue) {
        var index = GameComponentsLookup.AnyCurrentLevelListener;
        var component = (AnyCurrentLevelListenerComponent)CreateComponent(index, typeof(AnyCurrentLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Acts as the commit step for both single-listener helpers. They usually pass back the list
    /// already stored, so the data is unchanged, but a fresh component still goes through
    /// ReplaceComponent, and that is what makes the subscription change visible as a component
    /// event.
    /// </summary>
    public void ReplaceAnyCurrentLevelListener(System.Collections.Generic.List<IAnyCurrentLevelListener> newValue) {
        var index = GameComponentsLookup.AnyCurrentLevelListener;
        var component = (AnyCurrentLevelListenerComponent)CreateComponent(index, typeof(AnyCurrentLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Discards the whole subscriber list at once. The overload taking a listener, by contrast,
    /// removes one entry and drops the component only when the list empties.
    /// </summary>
    public void RemoveAnyCurrentLevelListener() {
        RemoveComponent(GameComponentsLookup.AnyCurrentLevelListener);
    }

    /// <summary>
    /// Example: on an entity without the slot, the conditional yields a new empty list, Add makes
    /// Count 1, and the replace call, finding the slot empty, adds the component. A second call
    /// takes the stored list, Count becomes 2, and the existing component is replaced.
    /// </summary>
    public void AddAnyCurrentLevelListener(IAnyCurrentLevelListener value) {
        var listeners = hasAnyCurrentLevelListener
            ? anyCurrentLevelListener.value
            : new System.Collections.Generic.List<IAnyCurrentLevelListener>();
        // List.Add allows duplicates, so subscribing the same listener twice stores it twice in
        // the list.
        listeners.Add(value);
        // Needed even when the list already existed. Without it the first subscriber's new list
        // would never be attached to the entity, and later subscribers would change the list
        // without the entity reporting any change.
        ReplaceAnyCurrentLevelListener(listeners);
    }

    /// <summary>
    /// Reads anyCurrentLevelListener.value unconditionally, so the slot must exist before this is
    /// called. List.Remove drops only the first matching entry and does nothing when the listener
    /// was never added.
    /// </summary>
    public void RemoveAnyCurrentLevelListener(IAnyCurrentLevelListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCurrentLevelListener.value;
        listeners.Remove(value);
        // With the default flag: removing one of two subscribers leaves Count 1, and the list is
        // re-stored. Removing the second gives Count 0, so the component goes away and
        // hasAnyCurrentLevelListener becomes false. Passing false keeps the component holding an
        // empty list instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCurrentLevelListener();
        } else {
            // Also taken when Remove found nothing, so unsubscribing a listener that was never
            // registered still issues a replacement.
            ReplaceAnyCurrentLevelListener(listeners);
        }
    }

    /// <summary>
    /// Uses the same list-in-a-slot arrangement as AnyCurrentLevelListener, on index 2 and holding
    /// IAnyGameOverListener entries. Its list is independent of every other listener slot on the
    /// entity.
    /// </summary>
    public AnyGameOverListenerComponent anyGameOverListener { get { return (AnyGameOverListenerComponent)GetComponent(GameComponentsLookup.AnyGameOverListener); } }
    public bool hasAnyGameOverListener { get { return HasComponent(GameComponentsLookup.AnyGameOverListener); } }

    /// <summary>
    /// AddComponent refuses an occupied slot, so a second bulk add on the same entity fails. The
    /// single-listener overload avoids this because it always goes through
    /// ReplaceAnyGameOverListener.
    /// </summary>
    public void AddAnyGameOverListener(System.Collections.Generic.List<IAnyGameOverListener> newValue) {
        var index = GameComponentsLookup.AnyGameOverListener;
        var component = (AnyGameOverListenerComponent)CreateComponent(index, typeof(AnyGameOverListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyGameOverListener(System.Collections.Generic.List<IAnyGameOverListener> newValue) {
        var index = GameComponentsLookup.AnyGameOverListener;
        var component = (AnyGameOverListenerComponent)CreateComponent(index, typeof(AnyGameOverListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyGameOverListener() {
        RemoveComponent(GameComponentsLookup.AnyGameOverListener);
    }

    /// <summary>
    /// Reuses the stored list when the slot is present, so subscribers accumulate instead of
    /// overwriting one another. A new list is allocated only for the first subscriber.
    /// </summary>
    public void AddAnyGameOverListener(IAnyGameOverListener value) {
        var listeners = hasAnyGameOverListener
            ? anyGameOverListener.value
            : new System.Collections.Generic.List<IAnyGameOverListener>();
        listeners.Add(value);
        ReplaceAnyGameOverListener(listeners);
    }

    /// <summary>
    /// If hasAnyGameOverListener is false, the read of anyGameOverListener fails before Remove
    /// runs. That state arises when an earlier unsubscribe emptied the list and the default flag
    /// then removed the slot.
    /// </summary>
    public void RemoveAnyGameOverListener(IAnyGameOverListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyGameOverListener.value;
        listeners.Remove(value);
        // The count is checked after Remove, so it reflects the list without this listener;
        // removing the only subscriber gives 0.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyGameOverListener();
        } else {
            ReplaceAnyGameOverListener(listeners);
        }
    }

    /// <summary>
    /// Kept in a slot of its own at index 3, apart from AnyGameOverListener at index 2. Subscribing
    /// here adds nothing to that other list, and the reverse holds too.
    /// </summary>
    public AnyGameOverRemovedListenerComponent anyGameOverRemovedListener { get { return (AnyGameOverRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyGameOverRemovedListener); } }
    public bool hasAnyGameOverRemovedListener { get { return HasComponent(GameComponentsLookup.AnyGameOverRemovedListener); } }

    public void AddAnyGameOverRemovedListener(System.Collections.Generic.List<IAnyGameOverRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyGameOverRemovedListener;
        var component = (AnyGameOverRemovedListenerComponent)CreateComponent(index, typeof(AnyGameOverRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyGameOverRemovedListener(System.Collections.Generic.List<IAnyGameOverRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyGameOverRemovedListener;
        var component = (AnyGameOverRemovedListenerComponent)CreateComponent(index, typeof(AnyGameOverRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyGameOverRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyGameOverRemovedListener);
    }

    /// <summary>
    /// When the slot exists, the list read here belongs to the component currently attached, so the
    /// Add below changes that component's data at once. The replace afterwards is what announces
    /// the change.
    /// </summary>
    public void AddAnyGameOverRemovedListener(IAnyGameOverRemovedListener value) {
        var listeners = hasAnyGameOverRemovedListener
            ? anyGameOverRemovedListener.value
            : new System.Collections.Generic.List<IAnyGameOverRemovedListener>();
        listeners.Add(value);
        ReplaceAnyGameOverRemovedListener(listeners);
    }

    /// <summary>
    /// With removeComponentWhenEmpty set to false, an entity can keep this slot with zero
    /// subscribers. hasAnyGameOverRemovedListener then stays true even though the list is empty.
    /// </summary>
    public void RemoveAnyGameOverRemovedListener(IAnyGameOverRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyGameOverRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyGameOverRemovedListener();
        } else {
            ReplaceAnyGameOverRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 4 holding IAnyHighscoreListener entries. Like every typed getter in
    /// this class, it is rejected by Entitas when the slot is absent.
    /// </summary>
    public AnyHighscoreListenerComponent anyHighscoreListener { get { return (AnyHighscoreListenerComponent)GetComponent(GameComponentsLookup.AnyHighscoreListener); } }
    public bool hasAnyHighscoreListener { get { return HasComponent(GameComponentsLookup.AnyHighscoreListener); } }

    public void AddAnyHighscoreListener(System.Collections.Generic.List<IAnyHighscoreListener> newValue) {
        var index = GameComponentsLookup.AnyHighscoreListener;
        var component = (AnyHighscoreListenerComponent)CreateComponent(index, typeof(AnyHighscoreListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent returns the previous component object to the slot's pool. When called from
    /// the helpers below, the list it referenced is the same list now in newValue, so only the
    /// wrapper object changes.
    /// </summary>
    public void ReplaceAnyHighscoreListener(System.Collections.Generic.List<IAnyHighscoreListener> newValue) {
        var index = GameComponentsLookup.AnyHighscoreListener;
        var component = (AnyHighscoreListenerComponent)CreateComponent(index, typeof(AnyHighscoreListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyHighscoreListener() {
        RemoveComponent(GameComponentsLookup.AnyHighscoreListener);
    }

    public void AddAnyHighscoreListener(IAnyHighscoreListener value) {
        var listeners = hasAnyHighscoreListener
            ? anyHighscoreListener.value
            : new System.Collections.Generic.List<IAnyHighscoreListener>();
        listeners.Add(value);
        ReplaceAnyHighscoreListener(listeners);
    }

    /// <summary>
    /// Each duplicate registration needs its own call to clear. With one listener added twice, the
    /// first call leaves Count 1 and re-stores the list; the second reaches 0 and removes the slot.
    /// </summary>
    public void RemoveAnyHighscoreListener(IAnyHighscoreListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyHighscoreListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyHighscoreListener();
        } else {
            ReplaceAnyHighscoreListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 5 for IAnyLevelColorListener entries, with the same add, replace and
    /// remove rules as the other listener slots.
    /// </summary>
    public AnyLevelColorListenerComponent anyLevelColorListener { get { return (AnyLevelColorListenerComponent)GetComponent(GameComponentsLookup.AnyLevelColorListener); } }
    public bool hasAnyLevelColorListener { get { return HasComponent(GameComponentsLookup.AnyLevelColorListener); } }

    public void AddAnyLevelColorListener(System.Collections.Generic.List<IAnyLevelColorListener> newValue) {
        var index = GameComponentsLookup.AnyLevelColorListener;
        var component = (AnyLevelColorListenerComponent)CreateComponent(index, typeof(AnyLevelColorListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLevelColorListener(System.Collections.Generic.List<IAnyLevelColorListener> newValue) {
        var index = GameComponentsLookup.AnyLevelColorListener;
        var component = (AnyLevelColorListenerComponent)CreateComponent(index, typeof(AnyLevelColorListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLevelColorListener() {
        RemoveComponent(GameComponentsLookup.AnyLevelColorListener);
    }

    /// <summary>
    /// No null check is made. A null listener is stored like any other entry, since List accepts
    /// null for interface-typed elements.
    /// </summary>
    public void AddAnyLevelColorListener(IAnyLevelColorListener value) {
        var listeners = hasAnyLevelColorListener
            ? anyLevelColorListener.value
            : new System.Collections.Generic.List<IAnyLevelColorListener>();
        listeners.Add(value);
        ReplaceAnyLevelColorListener(listeners);
    }

    /// <summary>
    /// Example with removeComponentWhenEmpty false: one subscriber is removed, Count is 0, but the
    /// flag sends control to the else branch. The empty list is re-stored and
    /// hasAnyLevelColorListener remains true.
    /// </summary>
    public void RemoveAnyLevelColorListener(IAnyLevelColorListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLevelColorListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLevelColorListener();
        } else {
            ReplaceAnyLevelColorListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 6 for IAnyLevelScoreListener entries.
    /// </summary>
    public AnyLevelScoreListenerComponent anyLevelScoreListener { get { return (AnyLevelScoreListenerComponent)GetComponent(GameComponentsLookup.AnyLevelScoreListener); } }
    public bool hasAnyLevelScoreListener { get { return HasComponent(GameComponentsLookup.AnyLevelScoreListener); } }

    public void AddAnyLevelScoreListener(System.Collections.Generic.List<IAnyLevelScoreListener> newValue) {
        var index = GameComponentsLookup.AnyLevelScoreListener;
        var component = (AnyLevelScoreListenerComponent)CreateComponent(index, typeof(AnyLevelScoreListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLevelScoreListener(System.Collections.Generic.List<IAnyLevelScoreListener> newValue) {
        var index = GameComponentsLookup.AnyLevelScoreListener;
        var component = (AnyLevelScoreListenerComponent)CreateComponent(index, typeof(AnyLevelScoreListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLevelScoreListener() {
        RemoveComponent(GameComponentsLookup.AnyLevelScoreListener);
    }

    /// <summary>
    /// The existing list is reached only after hasAnyLevelScoreListener confirms the slot. Reading
    /// anyLevelScoreListener directly on an entity without it would be rejected, which is why the
    /// check comes first.
    /// </summary>
    public void AddAnyLevelScoreListener(IAnyLevelScoreListener value) {
        var listeners = hasAnyLevelScoreListener
            ? anyLevelScoreListener.value
            : new System.Collections.Generic.List<IAnyLevelScoreListener>();
        listeners.Add(value);
        ReplaceAnyLevelScoreListener(listeners);
    }

    public void RemoveAnyLevelScoreListener(IAnyLevelScoreListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLevelScoreListener.value;
        listeners.Remove(value);
        // Both conditions must hold to drop the slot: the default flag and an empty list. An empty
        // list with the flag false, or any remaining subscriber, leads to a replace.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLevelScoreListener();
        } else {
            ReplaceAnyLevelScoreListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 7 for IAnyLoseListener entries.
    /// </summary>
    public AnyLoseListenerComponent anyLoseListener { get { return (AnyLoseListenerComponent)GetComponent(GameComponentsLookup.AnyLoseListener); } }
    public bool hasAnyLoseListener { get { return HasComponent(GameComponentsLookup.AnyLoseListener); } }

    public void AddAnyLoseListener(System.Collections.Generic.List<IAnyLoseListener> newValue) {
        var index = GameComponentsLookup.AnyLoseListener;
        var component = (AnyLoseListenerComponent)CreateComponent(index, typeof(AnyLoseListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLoseListener(System.Collections.Generic.List<IAnyLoseListener> newValue) {
        var index = GameComponentsLookup.AnyLoseListener;
        var component = (AnyLoseListenerComponent)CreateComponent(index, typeof(AnyLoseListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLoseListener() {
        RemoveComponent(GameComponentsLookup.AnyLoseListener);
    }

    /// <summary>
    /// A first call creates the component through ReplaceAnyLoseListener rather than
    /// AddAnyLoseListener(List). Replace tolerates both an empty and a filled slot, so one code
    /// path covers both cases.
    /// </summary>
    public void AddAnyLoseListener(IAnyLoseListener value) {
        var listeners = hasAnyLoseListener
            ? anyLoseListener.value
            : new System.Collections.Generic.List<IAnyLoseListener>();
        listeners.Add(value);
        ReplaceAnyLoseListener(listeners);
    }

    /// <summary>
    /// Unsubscribing a listener twice is harmless to the list, because the second Remove finds
    /// nothing. If the first call emptied the list and removed the slot, however, the second call
    /// fails when reading anyLoseListener.
    /// </summary>
    public void RemoveAnyLoseListener(IAnyLoseListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLoseListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLoseListener();
        } else {
            ReplaceAnyLoseListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 8 for IAnyPauseListener entries; it is separate from
    /// AnyPauseRemovedListener at index 9.
    /// </summary>
    public AnyPauseListenerComponent anyPauseListener { get { return (AnyPauseListenerComponent)GetComponent(GameComponentsLookup.AnyPauseListener); } }
    public bool hasAnyPauseListener { get { return HasComponent(GameComponentsLookup.AnyPauseListener); } }

    public void AddAnyPauseListener(System.Collections.Generic.List<IAnyPauseListener> newValue) {
        var index = GameComponentsLookup.AnyPauseListener;
        var component = (AnyPauseListenerComponent)CreateComponent(index, typeof(AnyPauseListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyPauseListener(System.Collections.Generic.List<IAnyPauseListener> newValue) {
        var index = GameComponentsLookup.AnyPauseListener;
        var component = (AnyPauseListenerComponent)CreateComponent(index, typeof(AnyPauseListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPauseListener() {
        RemoveComponent(GameComponentsLookup.AnyPauseListener);
    }

    /// <summary>
    /// The list is mutated before the replace is issued. Anything iterating anyPauseListener.value
    /// during that window already sees the new entry.
    /// </summary>
    public void AddAnyPauseListener(IAnyPauseListener value) {
        var listeners = hasAnyPauseListener
            ? anyPauseListener.value
            : new System.Collections.Generic.List<IAnyPauseListener>();
        listeners.Add(value);
        ReplaceAnyPauseListener(listeners);
    }

    /// <summary>
    /// Example: listeners A, A, B. Removing A leaves A, B with Count 2, so the list is re-stored. A
    /// stays subscribed once because only the first match is removed.
    /// </summary>
    public void RemoveAnyPauseListener(IAnyPauseListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyPauseListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyPauseListener();
        } else {
            ReplaceAnyPauseListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 9 for IAnyPauseRemovedListener entries.
    /// </summary>
    public AnyPauseRemovedListenerComponent anyPauseRemovedListener { get { return (AnyPauseRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyPauseRemovedListener); } }
    public bool hasAnyPauseRemovedListener { get { return HasComponent(GameComponentsLookup.AnyPauseRemovedListener); } }

    public void AddAnyPauseRemovedListener(System.Collections.Generic.List<IAnyPauseRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyPauseRemovedListener;
        var component = (AnyPauseRemovedListenerComponent)CreateComponent(index, typeof(AnyPauseRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyPauseRemovedListener(System.Collections.Generic.List<IAnyPauseRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyPauseRemovedListener;
        var component = (AnyPauseRemovedListenerComponent)CreateComponent(index, typeof(AnyPauseRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPauseRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyPauseRemovedListener);
    }

    /// <summary>
    /// Subscribing on an entity that lacks this slot is the only path that allocates a list here;
    /// every later subscription reuses that list until the slot is removed.
    /// </summary>
    public void AddAnyPauseRemovedListener(IAnyPauseRemovedListener value) {
        var listeners = hasAnyPauseRemovedListener
            ? anyPauseRemovedListener.value
            : new System.Collections.Generic.List<IAnyPauseRemovedListener>();
        listeners.Add(value);
        ReplaceAnyPauseRemovedListener(listeners);
    }

    public void RemoveAnyPauseRemovedListener(IAnyPauseRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyPauseRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyPauseRemovedListener();
        } else {
            ReplaceAnyPauseRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 10 for IAnyProcessMoveListener entries. It is distinct from
    /// ProcessMoveListener at index 51, which stores IProcessMoveListener in a list of its own.
    /// </summary>
    public AnyProcessMoveListenerComponent anyProcessMoveListener { get { return (AnyProcessMoveListenerComponent)GetComponent(GameComponentsLookup.AnyProcessMoveListener); } }
    public bool hasAnyProcessMoveListener { get { return HasComponent(GameComponentsLookup.AnyProcessMoveListener); } }

    public void AddAnyProcessMoveListener(System.Collections.Generic.List<IAnyProcessMoveListener> newValue) {
        var index = GameComponentsLookup.AnyProcessMoveListener;
        var component = (AnyProcessMoveListenerComponent)CreateComponent(index, typeof(AnyProcessMoveListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyProcessMoveListener(System.Collections.Generic.List<IAnyProcessMoveListener> newValue) {
        var index = GameComponentsLookup.AnyProcessMoveListener;
        var component = (AnyProcessMoveListenerComponent)CreateComponent(index, typeof(AnyProcessMoveListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyProcessMoveListener() {
        RemoveComponent(GameComponentsLookup.AnyProcessMoveListener);
    }

    /// <summary>
    /// Goes through ReplaceAnyProcessMoveListener even on the first subscription, so the
    /// component-added path runs inside Replace when the slot was empty.
    /// </summary>
    public void AddAnyProcessMoveListener(IAnyProcessMoveListener value) {
        var listeners = hasAnyProcessMoveListener
            ? anyProcessMoveListener.value
            : new System.Collections.Generic.List<IAnyProcessMoveListener>();
        listeners.Add(value);
        ReplaceAnyProcessMoveListener(listeners);
    }

    /// <summary>
    /// Requires the slot to be present. The removeComponentWhenEmpty flag only decides what happens
    /// once the list reaches zero entries.
    /// </summary>
    public void RemoveAnyProcessMoveListener(IAnyProcessMoveListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyProcessMoveListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyProcessMoveListener();
        } else {
            ReplaceAnyProcessMoveListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 11 for IAnyScoreListener entries; it shares nothing with the Score
    /// data slot at index 52.
    /// </summary>
    public AnyScoreListenerComponent anyScoreListener { get { return (AnyScoreListenerComponent)GetComponent(GameComponentsLookup.AnyScoreListener); } }
    public bool hasAnyScoreListener { get { return HasComponent(GameComponentsLookup.AnyScoreListener); } }

    public void AddAnyScoreListener(System.Collections.Generic.List<IAnyScoreListener> newValue) {
        var index = GameComponentsLookup.AnyScoreListener;
        var component = (AnyScoreListenerComponent)CreateComponent(index, typeof(AnyScoreListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyScoreListener(System.Collections.Generic.List<IAnyScoreListener> newValue) {
        var index = GameComponentsLookup.AnyScoreListener;
        var component = (AnyScoreListenerComponent)CreateComponent(index, typeof(AnyScoreListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyScoreListener() {
        RemoveComponent(GameComponentsLookup.AnyScoreListener);
    }

    /// <summary>
    /// Example: three subscribers registered one after another grow Count 1, 2, 3. Each step issues
    /// one replacement, so three component events fire in total.
    /// </summary>
    public void AddAnyScoreListener(IAnyScoreListener value) {
        var listeners = hasAnyScoreListener
            ? anyScoreListener.value
            : new System.Collections.Generic.List<IAnyScoreListener>();
        listeners.Add(value);
        ReplaceAnyScoreListener(listeners);
    }

    /// <summary>
    /// Leaves the slot in place while at least one subscriber remains, whatever the flag says.
    /// </summary>
    public void RemoveAnyScoreListener(IAnyScoreListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyScoreListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyScoreListener();
        } else {
            ReplaceAnyScoreListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 12 for IAnyStartFieldListener entries. StartFieldListener at index 56
    /// is a separate slot with its own list.
    /// </summary>
    public AnyStartFieldListenerComponent anyStartFieldListener { get { return (AnyStartFieldListenerComponent)GetComponent(GameComponentsLookup.AnyStartFieldListener); } }
    public bool hasAnyStartFieldListener { get { return HasComponent(GameComponentsLookup.AnyStartFieldListener); } }

    public void AddAnyStartFieldListener(System.Collections.Generic.List<IAnyStartFieldListener> newValue) {
        var index = GameComponentsLookup.AnyStartFieldListener;
        var component = (AnyStartFieldListenerComponent)CreateComponent(index, typeof(AnyStartFieldListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyStartFieldListener(System.Collections.Generic.List<IAnyStartFieldListener> newValue) {
        var index = GameComponentsLookup.AnyStartFieldListener;
        var component = (AnyStartFieldListenerComponent)CreateComponent(index, typeof(AnyStartFieldListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyStartFieldListener() {
        RemoveComponent(GameComponentsLookup.AnyStartFieldListener);
    }

    /// <summary>
    /// The list is stored by reference inside the component, so keeping the list returned by
    /// anyStartFieldListener.value and editing it elsewhere bypasses these helpers and raises no
    /// event.
    /// </summary>
    public void AddAnyStartFieldListener(IAnyStartFieldListener value) {
        var listeners = hasAnyStartFieldListener
            ? anyStartFieldListener.value
            : new System.Collections.Generic.List<IAnyStartFieldListener>();
        listeners.Add(value);
        ReplaceAnyStartFieldListener(listeners);
    }

    /// <summary>
    /// Calling it with removeComponentWhenEmpty false when the last listener leaves produces a
    /// component that exists but whose list is empty.
    /// </summary>
    public void RemoveAnyStartFieldListener(IAnyStartFieldListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyStartFieldListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyStartFieldListener();
        } else {
            ReplaceAnyStartFieldListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 13 for IAnyViewCenterListener entries.
    /// </summary>
    public AnyViewCenterListenerComponent anyViewCenterListener { get { return (AnyViewCenterListenerComponent)GetComponent(GameComponentsLookup.AnyViewCenterListener); } }
    public bool hasAnyViewCenterListener { get { return HasComponent(GameComponentsLookup.AnyViewCenterListener); } }

    public void AddAnyViewCenterListener(System.Collections.Generic.List<IAnyViewCenterListener> newValue) {
        var index = GameComponentsLookup.AnyViewCenterListener;
        var component = (AnyViewCenterListenerComponent)CreateComponent(index, typeof(AnyViewCenterListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyViewCenterListener(System.Collections.Generic.List<IAnyViewCenterListener> newValue) {
        var index = GameComponentsLookup.AnyViewCenterListener;
        var component = (AnyViewCenterListenerComponent)CreateComponent(index, typeof(AnyViewCenterListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyViewCenterListener() {
        RemoveComponent(GameComponentsLookup.AnyViewCenterListener);
    }

    /// <summary>
    /// The has-check and the getter refer to the same index, 13, so the conditional never mixes
    /// lists from different slots.
    /// </summary>
    public void AddAnyViewCenterListener(IAnyViewCenterListener value) {
        var listeners = hasAnyViewCenterListener
            ? anyViewCenterListener.value
            : new System.Collections.Generic.List<IAnyViewCenterListener>();
        listeners.Add(value);
        ReplaceAnyViewCenterListener(listeners);
    }

    /// <summary>
    /// The list is read through the getter, which is rejected when the slot is missing. There is no
    /// fallback for an entity that never subscribed.
    /// </summary>
    public void RemoveAnyViewCenterListener(IAnyViewCenterListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyViewCenterListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyViewCenterListener();
        } else {
            ReplaceAnyViewCenterListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 14, the last of the Any...Listener slots, holding IAnyWinListener
    /// entries.
    /// </summary>
    public AnyWinListenerComponent anyWinListener { get { return (AnyWinListenerComponent)GetComponent(GameComponentsLookup.AnyWinListener); } }
    public bool hasAnyWinListener { get { return HasComponent(GameComponentsLookup.AnyWinListener); } }

    public void AddAnyWinListener(System.Collections.Generic.List<IAnyWinListener> newValue) {
        var index = GameComponentsLookup.AnyWinListener;
        var component = (AnyWinListenerComponent)CreateComponent(index, typeof(AnyWinListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyWinListener(System.Collections.Generic.List<IAnyWinListener> newValue) {
        var index = GameComponentsLookup.AnyWinListener;
        var component = (AnyWinListenerComponent)CreateComponent(index, typeof(AnyWinListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyWinListener() {
        RemoveComponent(GameComponentsLookup.AnyWinListener);
    }

    /// <summary>
    /// Every subscription, first or not, ends in one ReplaceAnyWinListener call, so exactly one
    /// component event fires per subscribe.
    /// </summary>
    public void AddAnyWinListener(IAnyWinListener value) {
        var listeners = hasAnyWinListener
            ? anyWinListener.value
            : new System.Collections.Generic.List<IAnyWinListener>();
        listeners.Add(value);
        ReplaceAnyWinListener(listeners);
    }

    /// <summary>
    /// After removal the list is either dropped together with the component or re-stored, so
    /// exactly one component event follows each call that gets past the initial read.
    /// </summary>
    public void RemoveAnyWinListener(IAnyWinListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyWinListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyWinListener();
        } else {
            ReplaceAnyWinListener(listeners);
        }
    }

    /// <summary>
    /// Presence alone is the flag. No field of the component is read or written here, which is what
    /// lets one shared instance stand in for every entity.
    /// </summary>
    public bool isAppCanvas {
        get { return HasComponent(GameComponentsLookup.AppCanvas); }
        set {
            // Assigning the state the entity already has does nothing: no event fires,
            // AddComponent is never asked to fill an occupied slot, and RemoveComponent is never
            // asked to empty a vacant one.
            if (value != isAppCanvas) {
                var index = GameComponentsLookup.AppCanvas;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Prefers an instance returned earlier to this slot's pool by a removal. Only
                    // when that pool is empty does it use the static appCanvasComponent.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : appCanvasComponent;
                    AddComponent(index, component);
                } else {
                    // Removal returns the instance to the pool consulted above, so a later true
                    // assignment on any entity can pop it back out.
                    RemoveComponent(index);
                }
            }
        }
    }

    public AssetComponent asset { get { return (AssetComponent)GetComponent(GameComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(GameComponentsLookup.Asset); } }

    /// <summary>
    /// Strings are immutable, so storing the reference here cannot be changed afterwards from
    /// outside; only AddAsset or ReplaceAsset alters Value.
    /// </summary>
    public void AddAsset(string newValue) {
        var index = GameComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to change the stored string on an entity that may or may not already have an Asset
    /// component.
    /// </summary>
    public void ReplaceAsset(string newValue) {
        var index = GameComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Rejected when the entity holds no Asset component; check hasAsset first if unsure.
    /// </summary>
    public void RemoveAsset() {
        RemoveComponent(GameComponentsLookup.Asset);
    }

    public CurrentLevelComponent currentLevel { get { return (CurrentLevelComponent)GetComponent(GameComponentsLookup.CurrentLevel); } }
    public bool hasCurrentLevel { get { return HasComponent(GameComponentsLookup.CurrentLevel); } }

    /// <summary>
    /// All five fields are written before the component is attached. Vector2 is a struct, so
    /// ViewOffset receives a copy of newViewOffset, and later changes to the caller's variable do
    /// not reach the component.
    /// </summary>
    public void AddCurrentLevel(int newIndex, UnityEngine.Vector2 newViewOffset, Level newLevel, bool newFlippedX, bool newFlippedY) {
        var index = GameComponentsLookup.CurrentLevel;
        var component = (CurrentLevelComponent)CreateComponent(index, typeof(CurrentLevelComponent));
        component.Index = newIndex;
        component.ViewOffset = newViewOffset;
        component.Level = newLevel;
        component.FlippedX = newFlippedX;
        component.FlippedY = newFlippedY;
        AddComponent(index, component);
    }

    /// <summary>
    /// There is no partial update. To flip only FlippedX, read currentLevel and pass its Index,
    /// ViewOffset, Level and FlippedY back unchanged with the new FlippedX, or the other fields
    /// will be reset to whatever the caller supplies.
    /// </summary>
    public void ReplaceCurrentLevel(int newIndex, UnityEngine.Vector2 newViewOffset, Level newLevel, bool newFlippedX, bool newFlippedY) {
        var index = GameComponentsLookup.CurrentLevel;
        var component = (CurrentLevelComponent)CreateComponent(index, typeof(CurrentLevelComponent));
        component.Index = newIndex;
        component.ViewOffset = newViewOffset;
        component.Level = newLevel;
        component.FlippedX = newFlippedX;
        component.FlippedY = newFlippedY;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all five fields together, since they live in one component.
    /// </summary>
    public void RemoveCurrentLevel() {
        RemoveComponent(GameComponentsLookup.CurrentLevel);
    }

    /// <summary>
    /// Marks the entity by adding the component at index 18. For example, entity.isDestroyed = true
    /// adds it once, and a second true assignment leaves the entity unchanged.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(GameComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = GameComponentsLookup.Destroyed;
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
    /// Flag at index 19. EmptyFieldListener at index 20 is a separate slot and is not touched when
    /// this flag changes.
    /// </summary>
    public bool isEmptyField {
        get { return HasComponent(GameComponentsLookup.EmptyField); }
        set {
            if (value != isEmptyField) {
                var index = GameComponentsLookup.EmptyField;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : emptyFieldComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot at index 20 for IEmptyFieldListener entries, stored on this entity rather than
    /// on a shared context entity.
    /// </summary>
    public EmptyFieldListenerComponent emptyFieldListener { get { return (EmptyFieldListenerComponent)GetComponent(GameComponentsLookup.EmptyFieldListener); } }
    public bool hasEmptyFieldListener { get { return HasComponent(GameComponentsLookup.EmptyFieldListener); } }

    public void AddEmptyFieldListener(System.Collections.Generic.List<IEmptyFieldListener> newValue) {
        var index = GameComponentsLookup.EmptyFieldListener;
        var component = (EmptyFieldListenerComponent)CreateComponent(index, typeof(EmptyFieldListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEmptyFieldListener(System.Collections.Generic.List<IEmptyFieldListener> newValue) {
        var index = GameComponentsLookup.EmptyFieldListener;
        var component = (EmptyFieldListenerComponent)CreateComponent(index, typeof(EmptyFieldListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEmptyFieldListener() {
        RemoveComponent(GameComponentsLookup.EmptyFieldListener);
    }

    /// <summary>
    /// On an entity without the slot, this creates the list and attaches it. On one that has the
    /// slot, it appends to the list already there.
    /// </summary>
    public void AddEmptyFieldListener(IEmptyFieldListener value) {
        var listeners = hasEmptyFieldListener
            ? emptyFieldListener.value
            : new System.Collections.Generic.List<IEmptyFieldListener>();
        listeners.Add(value);
        ReplaceEmptyFieldListener(listeners);
    }

    /// <summary>
    /// Precondition: hasEmptyFieldListener must be true, because the list is read without a check.
    /// </summary>
    public void RemoveEmptyFieldListener(IEmptyFieldListener value, bool removeComponentWhenEmpty = true) {
        var listeners = emptyFieldListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveEmptyFieldListener();
        } else {
            ReplaceEmptyFieldListener(listeners);
        }
    }

    /// <summary>
    /// Setting false on an entity that never had the flag is a no-op, thanks to the comparison with
    /// the current state, and is not an error.
    /// </summary>
    public bool isField {
        get { return HasComponent(GameComponentsLookup.Field); }
        set {
            if (value != isField) {
                var index = GameComponentsLookup.Field;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : fieldComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public FieldIndexComponent fieldIndex { get { return (FieldIndexComponent)GetComponent(GameComponentsLookup.FieldIndex); } }
    public bool hasFieldIndex { get { return HasComponent(GameComponentsLookup.FieldIndex); } }

    /// <summary>
    /// AddComponent rejects an entity that already has FieldIndex, so renumbering an existing
    /// entity goes through ReplaceFieldIndex.
    /// </summary>
    public void AddFieldIndex(int newIndex) {
        var index = GameComponentsLookup.FieldIndex;
        var component = (FieldIndexComponent)CreateComponent(index, typeof(FieldIndexComponent));
        component.Index = newIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Any int is accepted; no range check is made here, so negative or out-of-range values are
    /// stored as given.
    /// </summary>
    public void ReplaceFieldIndex(int newIndex) {
        var index = GameComponentsLookup.FieldIndex;
        var component = (FieldIndexComponent)CreateComponent(index, typeof(FieldIndexComponent));
        component.Index = newIndex;
        ReplaceComponent(index, component);
    }

    public void RemoveFieldIndex() {
        RemoveComponent(GameComponentsLookup.FieldIndex);
    }

    public FieldShowDurationComponent fieldShowDuration { get { return (FieldShowDurationComponent)GetComponent(GameComponentsLookup.FieldShowDuration); } }
    public bool hasFieldShowDuration { get { return HasComponent(GameComponentsLookup.FieldShowDuration); } }

    /// <summary>
    /// The float is stored unchecked, so zero, negative or NaN values pass straight into the
    /// component.
    /// </summary>
    public void AddFieldShowDuration(float newValue) {
        var index = GameComponentsLookup.FieldShowDuration;
        var component = (FieldShowDurationComponent)CreateComponent(index, typeof(FieldShowDurationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFieldShowDuration(float newValue) {
        var index = GameComponentsLookup.FieldShowDuration;
        var component = (FieldShowDurationComponent)CreateComponent(index, typeof(FieldShowDurationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFieldShowDuration() {
        RemoveComponent(GameComponentsLookup.FieldShowDuration);
    }

    /// <summary>
    /// The pool pop and the static fallback supply the same kind of data-less object. Which one an
    /// entity receives makes no difference to code that only tests isFinishField.
    /// </summary>
    public bool isFinishField {
        get { return HasComponent(GameComponentsLookup.FinishField); }
        set {
            if (value != isFinishField) {
                var index = GameComponentsLookup.FinishField;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : finishFieldComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot at index 25 for IFinishFieldListener entries.
    /// </summary>
    public FinishFieldListenerComponent finishFieldListener { get { return (FinishFieldListenerComponent)GetComponent(GameComponentsLookup.FinishFieldListener); } }
    public bool hasFinishFieldListener { get { return HasComponent(GameComponentsLookup.FinishFieldListener); } }

    public void AddFinishFieldListener(System.Collections.Generic.List<IFinishFieldListener> newValue) {
        var index = GameComponentsLookup.FinishFieldListener;
        var component = (FinishFieldListenerComponent)CreateComponent(index, typeof(FinishFieldListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFinishFieldListener(System.Collections.Generic.List<IFinishFieldListener> newValue) {
        var index = GameComponentsLookup.FinishFieldListener;
        var component = (FinishFieldListenerComponent)CreateComponent(index, typeof(FinishFieldListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFinishFieldListener() {
        RemoveComponent(GameComponentsLookup.FinishFieldListener);
    }

    /// <summary>
    /// Registering here adds to this entity's own list; the same listener object can also be
    /// registered on other entities, each with its own list.
    /// </summary>
    public void AddFinishFieldListener(IFinishFieldListener value) {
        var listeners = hasFinishFieldListener
            ? finishFieldListener.value
            : new System.Collections.Generic.List<IFinishFieldListener>();
        listeners.Add(value);
        ReplaceFinishFieldListener(listeners);
    }

    /// <summary>
    /// Removing the last subscriber with the default flag also removes the slot, so a later
    /// subscribe starts again with a fresh list.
    /// </summary>
    public void RemoveFinishFieldListener(IFinishFieldListener value, bool removeComponentWhenEmpty = true) {
        var listeners = finishFieldListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveFinishFieldListener();
        } else {
            ReplaceFinishFieldListener(listeners);
        }
    }

    /// <summary>
    /// Flag at index 26, toggled by assignment like the other bool properties; only transitions
    /// between false and true touch the entity.
    /// </summary>
    public bool isGameCanvas {
        get { return HasComponent(GameComponentsLookup.GameCanvas); }
        set {
            if (value != isGameCanvas) {
                var index = GameComponentsLookup.GameCanvas;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : gameCanvasComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot at index 27 for IGameDestroyedListener entries.
    /// </summary>
    public GameDestroyedListenerComponent gameDestroyedListener { get { return (GameDestroyedListenerComponent)GetComponent(GameComponentsLookup.GameDestroyedListener); } }
    public bool hasGameDestroyedListener { get { return HasComponent(GameComponentsLookup.GameDestroyedListener); } }

    public void AddGameDestroyedListener(System.Collections.Generic.List<IGameDestroyedListener> newValue) {
        var index = GameComponentsLookup.GameDestroyedListener;
        var component = (GameDestroyedListenerComponent)CreateComponent(index, typeof(GameDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGameDestroyedListener(System.Collections.Generic.List<IGameDestroyedListener> newValue) {
        var index = GameComponentsLookup.GameDestroyedListener;
        var component = (GameDestroyedListenerComponent)CreateComponent(index, typeof(GameDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameDestroyedListener() {
        RemoveComponent(GameComponentsLookup.GameDestroyedListener);
    }

    /// <summary>
    /// New listeners are appended, so the list keeps subscription order, and a repeated
    /// registration appears at each position where it was added.
    /// </summary>
    public void AddGameDestroyedListener(IGameDestroyedListener value) {
        var listeners = hasGameDestroyedListener
            ? gameDestroyedListener.value
            : new System.Collections.Generic.List<IGameDestroyedListener>();
        listeners.Add(value);
        ReplaceGameDestroyedListener(listeners);
    }

    /// <summary>
    /// When the list still holds entries after removal, the else branch re-stores it, so the
    /// subscription change is reported even though the slot stays.
    /// </summary>
    public void RemoveGameDestroyedListener(IGameDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = gameDestroyedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveGameDestroyedListener();
        } else {
            ReplaceGameDestroyedListener(listeners);
        }
    }

    /// <summary>
    /// Flag at index 28. Setting it true pops from the index 28 pool first and falls back to
    /// gameMenuComponent.
    /// </summary>
    public bool isGameMenu {
        get { return HasComponent(GameComponentsLookup.GameMenu); }
        set {
            if (value != isGameMenu) {
                var index = GameComponentsLookup.GameMenu;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : gameMenuComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag at index 29. Clearing it returns the instance to the index 29 pool, and the next true
    /// assignment on any entity reuses it.
    /// </summary>
    public bool isGameOver {
        get { return HasComponent(GameComponentsLookup.GameOver); }
        set {
            if (value != isGameOver) {
                var index = GameComponentsLookup.GameOver;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : gameOverComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public GamePositionComponent gamePosition { get { return (GamePositionComponent)GetComponent(GameComponentsLookup.GamePosition); } }
    public bool hasGamePosition { get { return HasComponent(GameComponentsLookup.GamePosition); } }

    /// <summary>
    /// Vector2Int is a struct, so the position is copied into the component when assigned.
    /// </summary>
    public void AddGamePosition(UnityEngine.Vector2Int newValue) {
        var index = GameComponentsLookup.GamePosition;
        var component = (GamePositionComponent)CreateComponent(index, typeof(GamePositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same coordinates still fires a replacement, because a new component
    /// object is created regardless of the value.
    /// </summary>
    public void ReplaceGamePosition(UnityEngine.Vector2Int newValue) {
        var index = GameComponentsLookup.GamePosition;
        var component = (GamePositionComponent)CreateComponent(index, typeof(GamePositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGamePosition() {
        RemoveComponent(GameComponentsLookup.GamePosition);
    }

    public GameSceneRootComponent gameSceneRoot { get { return (GameSceneRootComponent)GetComponent(GameComponentsLookup.GameSceneRoot); } }
    public bool hasGameSceneRoot { get { return HasComponent(GameComponentsLookup.GameSceneRoot); } }

    /// <summary>
    /// Stores the IView reference as given, so the component and the caller point at the same view
    /// object.
    /// </summary>
    public void AddGameSceneRoot(IView newView) {
        var index = GameComponentsLookup.GameSceneRoot;
        var component = (GameSceneRootComponent)CreateComponent(index, typeof(GameSceneRootComponent));
        component.View = newView;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping the view object goes through here. The previous GameSceneRoot component returns to
    /// the pool, but the view it referenced is not touched by this method.
    /// </summary>
    public void ReplaceGameSceneRoot(IView newView) {
        var index = GameComponentsLookup.GameSceneRoot;
        var component = (GameSceneRootComponent)CreateComponent(index, typeof(GameSceneRootComponent));
        component.View = newView;
        ReplaceComponent(index, component);
    }

    public void RemoveGameSceneRoot() {
        RemoveComponent(GameComponentsLookup.GameSceneRoot);
    }

    public HighscoreComponent highscore { get { return (HighscoreComponent)GetComponent(GameComponentsLookup.Highscore); } }
    public bool hasHighscore { get { return HasComponent(GameComponentsLookup.Highscore); } }

    /// <summary>
    /// Any int is stored, including zero and negatives; this method applies no comparison with a
    /// previous highscore.
    /// </summary>
    public void AddHighscore(int newValue) {
        var index = GameComponentsLookup.Highscore;
        var component = (HighscoreComponent)CreateComponent(index, typeof(HighscoreComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the value unconditionally. Code wanting a new highscore only when it beats the
    /// old one must compare highscore.Value before calling.
    /// </summary>
    public void ReplaceHighscore(int newValue) {
        var index = GameComponentsLookup.Highscore;
        var component = (HighscoreComponent)CreateComponent(index, typeof(HighscoreComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHighscore() {
        RemoveComponent(GameComponentsLookup.Highscore);
    }

    public IdComponent id { get { return (IdComponent)GetComponent(GameComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(GameComponentsLookup.Id); } }

    /// <summary>
    /// Stores an Id value on the entity. Whether it is copied or shared depends on the Id type,
    /// which this class does not define.
    /// </summary>
    public void AddId(Id newValue) {
        var index = GameComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored Id; unlike Add, it also works when the entity has no Id yet.
    /// </summary>
    public void ReplaceId(Id newValue) {
        var index = GameComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(GameComponentsLookup.Id);
    }

    /// <summary>
    /// Flag at index 34 with the same toggle rules as the other bool properties; repeated true or
    /// false assignments are ignored.
    /// </summary>
    public bool isInitializeShopTimer {
        get { return HasComponent(GameComponentsLookup.InitializeShopTimer); }
        set {
            if (value != isInitializeShopTimer) {
                var index = GameComponentsLookup.InitializeShopTimer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : initializeShopTimerComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public LevelColorComponent levelColor { get { return (LevelColorComponent)GetComponent(GameComponentsLookup.LevelColor); } }
    public bool hasLevelColor { get { return HasComponent(GameComponentsLookup.LevelColor); } }

    /// <summary>
    /// Stores the LevelColorConfig exactly as passed in one field, Value.
    /// </summary>
    public void AddLevelColor(LevelColorConfig newValue) {
        var index = GameComponentsLookup.LevelColor;
        var component = (LevelColorComponent)CreateComponent(index, typeof(LevelColorComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLevelColor(LevelColorConfig newValue) {
        var index = GameComponentsLookup.LevelColor;
        var component = (LevelColorComponent)CreateComponent(index, typeof(LevelColorComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLevelColor() {
        RemoveComponent(GameComponentsLookup.LevelColor);
    }

    public LevelScoreComponent levelScore { get { return (LevelScoreComponent)GetComponent(GameComponentsLookup.LevelScore); } }
    public bool hasLevelScore { get { return HasComponent(GameComponentsLookup.LevelScore); } }

    /// <summary>
    /// Any int is accepted as the level score; there is no clamping.
    /// </summary>
    public void AddLevelScore(int newValue) {
        var index = GameComponentsLookup.LevelScore;
        var component = (LevelScoreComponent)CreateComponent(index, typeof(LevelScoreComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call creates a fresh component, so even an unchanged score produces a replacement.
    /// </summary>
    public void ReplaceLevelScore(int newValue) {
        var index = GameComponentsLookup.LevelScore;
        var component = (LevelScoreComponent)CreateComponent(index, typeof(LevelScoreComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLevelScore() {
        RemoveComponent(GameComponentsLookup.LevelScore);
    }

    /// <summary>
    /// Flag at index 37. It is independent of isWin at index 67, so nothing in this class prevents
    /// an entity from holding both.
    /// </summary>
    public bool isLose {
        get { return HasComponent(GameComponentsLookup.Lose); }
        set {
            if (value != isLose) {
                var index = GameComponentsLookup.Lose;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : loseComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag at index 38, toggled through presence of the component only.
    /// </summary>
    public bool isMainMenu {
        get { return HasComponent(GameComponentsLookup.MainMenu); }
        set {
            if (value != isMainMenu) {
                var index = GameComponentsLookup.MainMenu;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : mainMenuComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag at index 39. isTopModal at index 60 is a separate flag, so setting one does not set or
    /// clear the other.
    /// </summary>
    public bool isModal {
        get { return HasComponent(GameComponentsLookup.Modal); }
        set {
            if (value != isModal) {
                var index = GameComponentsLookup.Modal;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : modalComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag at index 40. MoveableFieldListener at index 41 is not changed by toggling this flag.
    /// </summary>
    public bool isMoveableField {
        get { return HasComponent(GameComponentsLookup.MoveableField); }
        set {
            if (value != isMoveableField) {
                var index = GameComponentsLookup.MoveableField;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : moveableFieldComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot at index 41 for IMoveableFieldListener entries.
    /// </summary>
    public MoveableFieldListenerComponent moveableFieldListener { get { return (MoveableFieldListenerComponent)GetComponent(GameComponentsLookup.MoveableFieldListener); } }
    public bool hasMoveableFieldListener { get { return HasComponent(GameComponentsLookup.MoveableFieldListener); } }

    public void AddMoveableFieldListener(System.Collections.Generic.List<IMoveableFieldListener> newValue) {
        var index = GameComponentsLookup.MoveableFieldListener;
        var component = (MoveableFieldListenerComponent)CreateComponent(index, typeof(MoveableFieldListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoveableFieldListener(System.Collections.Generic.List<IMoveableFieldListener> newValue) {
        var index = GameComponentsLookup.MoveableFieldListener;
        var component = (MoveableFieldListenerComponent)CreateComponent(index, typeof(MoveableFieldListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoveableFieldListener() {
        RemoveComponent(GameComponentsLookup.MoveableFieldListener);
    }

    /// <summary>
    /// A first subscription allocates the list. Later ones append to the list already held by the
    /// current component.
    /// </summary>
    public void AddMoveableFieldListener(IMoveableFieldListener value) {
        var listeners = hasMoveableFieldListener
            ? moveableFieldListener.value
            : new System.Collections.Generic.List<IMoveableFieldListener>();
        listeners.Add(value);
        ReplaceMoveableFieldListener(listeners);
    }

    /// <summary>
    /// Calling this with a listener that is not registered leaves the list unchanged but still
    /// replaces the component, or removes it if the list was already empty and the flag is true.
    /// </summary>
    public void RemoveMoveableFieldListener(IMoveableFieldListener value, bool removeComponentWhenEmpty = true) {
        var listeners = moveableFieldListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMoveableFieldListener();
        } else {
            ReplaceMoveableFieldListener(listeners);
        }
    }

    public ObjectPoolComponent objectPool { get { return (ObjectPoolComponent)GetComponent(GameComponentsLookup.ObjectPool); } }
    public bool hasObjectPool { get { return HasComponent(GameComponentsLookup.ObjectPool); } }

    /// <summary>
    /// Both fields are written before attaching, so the Id string and the pool object arrive
    /// together. The pool object is stored by reference and shared with the caller.
    /// </summary>
    public void AddObjectPool(string newId, DesperateDevs.Utils.ObjectPool<IView> newValue) {
        var index = GameComponentsLookup.ObjectPool;
        var component = (ObjectPoolComponent)CreateComponent(index, typeof(ObjectPoolComponent));
        component.Id = newId;
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields must be supplied again on replacement; there is no overload to change only Id or
    /// only Value.
    /// </summary>
    public void ReplaceObjectPool(string newId, DesperateDevs.Utils.ObjectPool<IView> newValue) {
        var index = GameComponentsLookup.ObjectPool;
        var component = (ObjectPoolComponent)CreateComponent(index, typeof(ObjectPoolComponent));
        component.Id = newId;
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component; the ObjectPool&lt;IView&gt; it referenced is simply no longer
    /// reachable through this entity, and this method does nothing else to it.
    /// </summary>
    public void RemoveObjectPool() {
        RemoveComponent(GameComponentsLookup.ObjectPool);
    }

    public ParentComponent parent { get { return (ParentComponent)GetComponent(GameComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(GameComponentsLookup.Parent); } }

    /// <summary>
    /// Stores the parent as an IView reference; this method does no check for null or for an entity
    /// becoming its own parent.
    /// </summary>
    public void AddParent(IView newValue) {
        var index = GameComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceParent(IView newValue) {
        var index = GameComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(GameComponentsLookup.Parent);
    }

    public PartOfLevelComponent partOfLevel { get { return (PartOfLevelComponent)GetComponent(GameComponentsLookup.PartOfLevel); } }
    public bool hasPartOfLevel { get { return HasComponent(GameComponentsLookup.PartOfLevel); } }

    /// <summary>
    /// The Id goes into a field named Level. PartOfLevel therefore associates the entity with an
    /// Id, not with a Level object.
    /// </summary>
    public void AddPartOfLevel(Id newLevel) {
        var index = GameComponentsLookup.PartOfLevel;
        var component = (PartOfLevelComponent)CreateComponent(index, typeof(PartOfLevelComponent));
        component.Level = newLevel;
        AddComponent(index, component);
    }

    /// <summary>
    /// Moves the entity's association to another Id. The removed component is pooled, and the next
    /// CreateComponent for index 44 reuses it.
    /// </summary>
    public void ReplacePartOfLevel(Id newLevel) {
        var index = GameComponentsLookup.PartOfLevel;
        var component = (PartOfLevelComponent)CreateComponent(index, typeof(PartOfLevelComponent));
        component.Level = newLevel;
        ReplaceComponent(index, component);
    }

    public void RemovePartOfLevel() {
        RemoveComponent(GameComponentsLookup.PartOfLevel);
    }

    /// <summary>
    /// Flag at index 45. Setting it on an entity that already has it raises no event, because of
    /// the state comparison.
    /// </summary>
    public bool isPause {
        get { return HasComponent(GameComponentsLookup.Pause); }
        set {
            if (value != isPause) {
                var index = GameComponentsLookup.Pause;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : pauseComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag at index 46, backed by playerComponent when the index 46 pool is empty.
    /// </summary>
    public bool isPlayer {
        get { return HasComponent(GameComponentsLookup.Player); }
        set {
            if (value != isPlayer) {
                var index = GameComponentsLookup.Player;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : playerComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag at index 47. The property concerns only this component slot; it does not interact with
    /// GetComponentPool beyond reusing flag instances for index 47.
    /// </summary>
    public bool isPooled {
        get { return HasComponent(GameComponentsLookup.Pooled); }
        set {
            if (value != isPooled) {
                var index = GameComponentsLookup.Pooled;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : pooledComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public Position3Component position3 { get { return (Position3Component)GetComponent(GameComponentsLookup.Position3); } }
    public bool hasPosition3 { get { return HasComponent(GameComponentsLookup.Position3); } }

    /// <summary>
    /// Vector3 is a struct, so the position is copied into the component.
    /// </summary>
    public void AddPosition3(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.Position3;
        var component = (Position3Component)CreateComponent(index, typeof(Position3Component));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Every replacement creates a new component, so listeners on Position3 changes are notified
    /// even when the coordinates are equal to the old ones.
    /// </summary>
    public void ReplacePosition3(UnityEngine.Vector3 newValue) {
        var index = GameComponentsLookup.Position3;
        var component = (Position3Component)CreateComponent(index, typeof(Position3Component));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition3() {
        RemoveComponent(GameComponentsLookup.Position3);
    }

    /// <summary>
    /// Listener slot at index 49 for IPosition3Listener entries, separate from the Position3 data
    /// at index 48.
    /// </summary>
    public Position3ListenerComponent position3Listener { get { return (Position3ListenerComponent)GetComponent(GameComponentsLookup.Position3Listener); } }
    public bool hasPosition3Listener { get { return HasComponent(GameComponentsLookup.Position3Listener); } }

    public void AddPosition3Listener(System.Collections.Generic.List<IPosition3Listener> newValue) {
        var index = GameComponentsLookup.Position3Listener;
        var component = (Position3ListenerComponent)CreateComponent(index, typeof(Position3ListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePosition3Listener(System.Collections.Generic.List<IPosition3Listener> newValue) {
        var index = GameComponentsLookup.Position3Listener;
        var component = (Position3ListenerComponent)CreateComponent(index, typeof(Position3ListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition3Listener() {
        RemoveComponent(GameComponentsLookup.Position3Listener);
    }

    /// <summary>
    /// A listener subscribed here is stored only in this entity's list; subscribing the same object
    /// on another entity creates a separate entry there.
    /// </summary>
    public void AddPosition3Listener(IPosition3Listener value) {
        var listeners = hasPosition3Listener
            ? position3Listener.value
            : new System.Collections.Generic.List<IPosition3Listener>();
        listeners.Add(value);
        ReplacePosition3Listener(listeners);
    }

    /// <summary>
    /// Returns without touching the list's other entries; only the first match of value is taken
    /// out.
    /// </summary>
    public void RemovePosition3Listener(IPosition3Listener value, bool removeComponentWhenEmpty = true) {
        var listeners = position3Listener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePosition3Listener();
        } else {
            ReplacePosition3Listener(listeners);
        }
    }

    public ProcessMoveComponent processMove { get { return (ProcessMoveComponent)GetComponent(GameComponentsLookup.ProcessMove); } }
    public bool hasProcessMove { get { return HasComponent(GameComponentsLookup.ProcessMove); } }

    /// <summary>
    /// Takes two integer positions (GameFrom, GameTo) and two float positions (ViewFrom, ViewTo).
    /// All four are structs and are copied into the component before it is attached.
    /// </summary>
    public void AddProcessMove(UnityEngine.Vector2Int newGameFrom, UnityEngine.Vector2Int newGameTo, UnityEngine.Vector2 newViewFrom, UnityEngine.Vector2 newViewTo) {
        var index = GameComponentsLookup.ProcessMove;
        var component = (ProcessMoveComponent)CreateComponent(index, typeof(ProcessMoveComponent));
        component.GameFrom = newGameFrom;
        component.GameTo = newGameTo;
        component.ViewFrom = newViewFrom;
        component.ViewTo = newViewTo;
        AddComponent(index, component);
    }

    /// <summary>
    /// All four fields are required again; changing only ViewTo, for example, means passing the
    /// current GameFrom, GameTo and ViewFrom back unchanged.
    /// </summary>
    public void ReplaceProcessMove(UnityEngine.Vector2Int newGameFrom, UnityEngine.Vector2Int newGameTo, UnityEngine.Vector2 newViewFrom, UnityEngine.Vector2 newViewTo) {
        var index = GameComponentsLookup.ProcessMove;
        var component = (ProcessMoveComponent)CreateComponent(index, typeof(ProcessMoveComponent));
        component.GameFrom = newGameFrom;
        component.GameTo = newGameTo;
        component.ViewFrom = newViewFrom;
        component.ViewTo = newViewTo;
        ReplaceComponent(index, component);
    }

    public void RemoveProcessMove() {
        RemoveComponent(GameComponentsLookup.ProcessMove);
    }

    /// <summary>
    /// Listener slot at index 51 for IProcessMoveListener entries, independent of
    /// AnyProcessMoveListener at index 10.
    /// </summary>
    public ProcessMoveListenerComponent processMoveListener { get { return (ProcessMoveListenerComponent)GetComponent(GameComponentsLookup.ProcessMoveListener); } }
    public bool hasProcessMoveListener { get { return HasComponent(GameComponentsLookup.ProcessMoveListener); } }

    public void AddProcessMoveListener(System.Collections.Generic.List<IProcessMoveListener> newValue) {
        var index = GameComponentsLookup.ProcessMoveListener;
        var component = (ProcessMoveListenerComponent)CreateComponent(index, typeof(ProcessMoveListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProcessMoveListener(System.Collections.Generic.List<IProcessMoveListener> newValue) {
        var index = GameComponentsLookup.ProcessMoveListener;
        var component = (ProcessMoveListenerComponent)CreateComponent(index, typeof(ProcessMoveListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProcessMoveListener() {
        RemoveComponent(GameComponentsLookup.ProcessMoveListener);
    }

    /// <summary>
    /// The conditional falls back to a new list only when hasProcessMoveListener is false, so two
    /// subscriptions in a row share one list.
    /// </summary>
    public void AddProcessMoveListener(IProcessMoveListener value) {
        var listeners = hasProcessMoveListener
            ? processMoveListener.value
            : new System.Collections.Generic.List<IProcessMoveListener>();
        listeners.Add(value);
        ReplaceProcessMoveListener(listeners);
    }

    /// <summary>
    /// Example: one subscriber and the default flag; Remove gives Count 0, so the slot is removed.
    /// With the flag false, the slot would instead be replaced with the empty list.
    /// </summary>
    public void RemoveProcessMoveListener(IProcessMoveListener value, bool removeComponentWhenEmpty = true) {
        var listeners = processMoveListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveProcessMoveListener();
        } else {
            ReplaceProcessMoveListener(listeners);
        }
    }

    public ScoreComponent score { get { return (ScoreComponent)GetComponent(GameComponentsLookup.Score); } }
    public bool hasScore { get { return HasComponent(GameComponentsLookup.Score); } }

    /// <summary>
    /// Sets the initial score; AddComponent rejects an entity that already has one.
    /// </summary>
    public void AddScore(int newValue) {
        var index = GameComponentsLookup.Score;
        var component = (ScoreComponent)CreateComponent(index, typeof(ScoreComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Stores the new total as given. An increment means reading score.Value, adding to it, and
    /// passing the sum here.
    /// </summary>
    public void ReplaceScore(int newValue) {
        var index = GameComponentsLookup.Score;
        var component = (ScoreComponent)CreateComponent(index, typeof(ScoreComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveScore() {
        RemoveComponent(GameComponentsLookup.Score);
    }

    /// <summary>
    /// Flag at index 53. Its listener slot, ShowFieldListener at index 54, keeps its own list and
    /// is unaffected by toggling.
    /// </summary>
    public bool isShowField {
        get { return HasComponent(GameComponentsLookup.ShowField); }
        set {
            if (value != isShowField) {
                var index = GameComponentsLookup.ShowField;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : showFieldComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot at index 54 for IShowFieldListener entries.
    /// </summary>
    public ShowFieldListenerComponent showFieldListener { get { return (ShowFieldListenerComponent)GetComponent(GameComponentsLookup.ShowFieldListener); } }
    public bool hasShowFieldListener { get { return HasComponent(GameComponentsLookup.ShowFieldListener); } }

    public void AddShowFieldListener(System.Collections.Generic.List<IShowFieldListener> newValue) {
        var index = GameComponentsLookup.ShowFieldListener;
        var component = (ShowFieldListenerComponent)CreateComponent(index, typeof(ShowFieldListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceShowFieldListener(System.Collections.Generic.List<IShowFieldListener> newValue) {
        var index = GameComponentsLookup.ShowFieldListener;
        var component = (ShowFieldListenerComponent)CreateComponent(index, typeof(ShowFieldListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShowFieldListener() {
        RemoveComponent(GameComponentsLookup.ShowFieldListener);
    }

    /// <summary>
    /// Appends to the existing list when there is one. Nothing prevents a listener already in the
    /// list from being added again.
    /// </summary>
    public void AddShowFieldListener(IShowFieldListener value) {
        var listeners = hasShowFieldListener
            ? showFieldListener.value
            : new System.Collections.Generic.List<IShowFieldListener>();
        listeners.Add(value);
        ReplaceShowFieldListener(listeners);
    }

    /// <summary>
    /// The count test sees the list after removal, so it is 0 only when no subscriber, duplicate or
    /// otherwise, is left.
    /// </summary>
    public void RemoveShowFieldListener(IShowFieldListener value, bool removeComponentWhenEmpty = true) {
        var listeners = showFieldListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveShowFieldListener();
        } else {
            ReplaceShowFieldListener(listeners);
        }
    }

    /// <summary>
    /// Flag at index 55, using startFieldComponent as the fallback instance.
    /// </summary>
    public bool isStartField {
        get { return HasComponent(GameComponentsLookup.StartField); }
        set {
            if (value != isStartField) {
                var index = GameComponentsLookup.StartField;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : startFieldComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot at index 56 for IStartFieldListener entries.
    /// </summary>
    public StartFieldListenerComponent startFieldListener { get { return (StartFieldListenerComponent)GetComponent(GameComponentsLookup.StartFieldListener); } }
    public bool hasStartFieldListener { get { return HasComponent(GameComponentsLookup.StartFieldListener); } }

    public void AddStartFieldListener(System.Collections.Generic.List<IStartFieldListener> newValue) {
        var index = GameComponentsLookup.StartFieldListener;
        var component = (StartFieldListenerComponent)CreateComponent(index, typeof(StartFieldListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStartFieldListener(System.Collections.Generic.List<IStartFieldListener> newValue) {
        var index = GameComponentsLookup.StartFieldListener;
        var component = (StartFieldListenerComponent)CreateComponent(index, typeof(StartFieldListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStartFieldListener() {
        RemoveComponent(GameComponentsLookup.StartFieldListener);
    }

    /// <summary>
    /// On the first subscription, the list created here is owned by the new component from then on;
    /// every later helper call reads it back through startFieldListener.value.
    /// </summary>
    public void AddStartFieldListener(IStartFieldListener value) {
        var listeners = hasStartFieldListener
            ? startFieldListener.value
            : new System.Collections.Generic.List<IStartFieldListener>();
        listeners.Add(value);
        ReplaceStartFieldListener(listeners);
    }

    /// <summary>
    /// The slot must be present. After a removal that emptied the list under the default flag, a
    /// further call for any listener fails on the read.
    /// </summary>
    public void RemoveStartFieldListener(IStartFieldListener value, bool removeComponentWhenEmpty = true) {
        var listeners = startFieldListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveStartFieldListener();
        } else {
            ReplaceStartFieldListener(listeners);
        }
    }

    public TimerComponent timer { get { return (TimerComponent)GetComponent(GameComponentsLookup.Timer); } }
    public bool hasTimer { get { return HasComponent(GameComponentsLookup.Timer); } }

    /// <summary>
    /// DateTime is a struct, so the moment is copied into the component as given; this method does
    /// no conversion or adjustment.
    /// </summary>
    public void AddTimer(System.DateTime newValue) {
        var index = GameComponentsLookup.Timer;
        var component = (TimerComponent)CreateComponent(index, typeof(TimerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Always produces a replacement event, even for the same DateTime, because a new component
    /// object is created.
    /// </summary>
    public void ReplaceTimer(System.DateTime newValue) {
        var index = GameComponentsLookup.Timer;
        var component = (TimerComponent)CreateComponent(index, typeof(TimerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas reports removal of the component, which is separate from any Timer replacement
    /// event.
    /// </summary>
    public void RemoveTimer() {
        RemoveComponent(GameComponentsLookup.Timer);
    }

    /// <summary>
    /// Listener slot at index 58 for ITimerListener entries.
    /// </summary>
    public TimerListenerComponent timerListener { get { return (TimerListenerComponent)GetComponent(GameComponentsLookup.TimerListener); } }
    public bool hasTimerListener { get { return HasComponent(GameComponentsLookup.TimerListener); } }

    public void AddTimerListener(System.Collections.Generic.List<ITimerListener> newValue) {
        var index = GameComponentsLookup.TimerListener;
        var component = (TimerListenerComponent)CreateComponent(index, typeof(TimerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimerListener(System.Collections.Generic.List<ITimerListener> newValue) {
        var index = GameComponentsLookup.TimerListener;
        var component = (TimerListenerComponent)CreateComponent(index, typeof(TimerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimerListener() {
        RemoveComponent(GameComponentsLookup.TimerListener);
    }

    /// <summary>
    /// Each subscribe re-stores the list once; registering n listeners in a row issues n
    /// replacements.
    /// </summary>
    public void AddTimerListener(ITimerListener value) {
        var listeners = hasTimerListener
            ? timerListener.value
            : new System.Collections.Generic.List<ITimerListener>();
        listeners.Add(value);
        ReplaceTimerListener(listeners);
    }

    /// <summary>
    /// With removeComponentWhenEmpty false, the component can stay with an empty list, so
    /// hasTimerListener alone does not tell whether anyone is subscribed.
    /// </summary>
    public void RemoveTimerListener(ITimerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = timerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveTimerListener();
        } else {
            ReplaceTimerListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 59, kept apart from TimerListener at 58; the two lists are
    /// independent.
    /// </summary>
    public TimerRemovedListenerComponent timerRemovedListener { get { return (TimerRemovedListenerComponent)GetComponent(GameComponentsLookup.TimerRemovedListener); } }
    public bool hasTimerRemovedListener { get { return HasComponent(GameComponentsLookup.TimerRemovedListener); } }

    public void AddTimerRemovedListener(System.Collections.Generic.List<ITimerRemovedListener> newValue) {
        var index = GameComponentsLookup.TimerRemovedListener;
        var component = (TimerRemovedListenerComponent)CreateComponent(index, typeof(TimerRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimerRemovedListener(System.Collections.Generic.List<ITimerRemovedListener> newValue) {
        var index = GameComponentsLookup.TimerRemovedListener;
        var component = (TimerRemovedListenerComponent)CreateComponent(index, typeof(TimerRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimerRemovedListener() {
        RemoveComponent(GameComponentsLookup.TimerRemovedListener);
    }

    public void AddTimerRemovedListener(ITimerRemovedListener value) {
        var listeners = hasTimerRemovedListener
            ? timerRemovedListener.value
            : new System.Collections.Generic.List<ITimerRemovedListener>();
        listeners.Add(value);
        ReplaceTimerRemovedListener(listeners);
    }

    /// <summary>
    /// Only the first matching entry is removed. The slot is dropped only when the list is empty
    /// and the flag is true.
    /// </summary>
    public void RemoveTimerRemovedListener(ITimerRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = timerRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveTimerRemovedListener();
        } else {
            ReplaceTimerRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Flag at index 60. Multiple entities can hold it at the same time; nothing here limits it to
    /// one.
    /// </summary>
    public bool isTopModal {
        get { return HasComponent(GameComponentsLookup.TopModal); }
        set {
            if (value != isTopModal) {
                var index = GameComponentsLookup.TopModal;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : topModalComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot at index 61 for ITopModalListener entries.
    /// </summary>
    public TopModalListenerComponent topModalListener { get { return (TopModalListenerComponent)GetComponent(GameComponentsLookup.TopModalListener); } }
    public bool hasTopModalListener { get { return HasComponent(GameComponentsLookup.TopModalListener); } }

    public void AddTopModalListener(System.Collections.Generic.List<ITopModalListener> newValue) {
        var index = GameComponentsLookup.TopModalListener;
        var component = (TopModalListenerComponent)CreateComponent(index, typeof(TopModalListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTopModalListener(System.Collections.Generic.List<ITopModalListener> newValue) {
        var index = GameComponentsLookup.TopModalListener;
        var component = (TopModalListenerComponent)CreateComponent(index, typeof(TopModalListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTopModalListener() {
        RemoveComponent(GameComponentsLookup.TopModalListener);
    }

    /// <summary>
    /// First subscription creates the list; ReplaceTopModalListener then adds the component because
    /// the slot was empty.
    /// </summary>
    public void AddTopModalListener(ITopModalListener value) {
        var listeners = hasTopModalListener
            ? topModalListener.value
            : new System.Collections.Generic.List<ITopModalListener>();
        listeners.Add(value);
        ReplaceTopModalListener(listeners);
    }

    /// <summary>
    /// Requires hasTopModalListener to be true, because topModalListener is read before any check.
    /// </summary>
    public void RemoveTopModalListener(ITopModalListener value, bool removeComponentWhenEmpty = true) {
        var listeners = topModalListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveTopModalListener();
        } else {
            ReplaceTopModalListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot at index 62 for ITopModalRemovedListener entries.
    /// </summary>
    public TopModalRemovedListenerComponent topModalRemovedListener { get { return (TopModalRemovedListenerComponent)GetComponent(GameComponentsLookup.TopModalRemovedListener); } }
    public bool hasTopModalRemovedListener { get { return HasComponent(GameComponentsLookup.TopModalRemovedListener); } }

    public void AddTopModalRemovedListener(System.Collections.Generic.List<ITopModalRemovedListener> newValue) {
        var index = GameComponentsLookup.TopModalRemovedListener;
        var component = (TopModalRemovedListenerComponent)CreateComponent(index, typeof(TopModalRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTopModalRemovedListener(System.Collections.Generic.List<ITopModalRemovedListener> newValue) {
        var index = GameComponentsLookup.TopModalRemovedListener;
        var component = (TopModalRemovedListenerComponent)CreateComponent(index, typeof(TopModalRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTopModalRemovedListener() {
        RemoveComponent(GameComponentsLookup.TopModalRemovedListener);
    }

    public void AddTopModalRemovedListener(ITopModalRemovedListener value) {
        var listeners = hasTopModalRemovedListener
            ? topModalRemovedListener.value
            : new System.Collections.Generic.List<ITopModalRemovedListener>();
        listeners.Add(value);
        ReplaceTopModalRemovedListener(listeners);
    }

    /// <summary>
    /// Example: after the second of two subscribers is removed, Count is 0, and the default flag
    /// removes the slot; hasTopModalRemovedListener then reads false.
    /// </summary>
    public void RemoveTopModalRemovedListener(ITopModalRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = topModalRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveTopModalRemovedListener();
        } else {
            ReplaceTopModalRemovedListener(listeners);
        }
    }

    public ViewCenterComponent viewCenter { get { return (ViewCenterComponent)GetComponent(GameComponentsLookup.ViewCenter); } }
    public bool hasViewCenter { get { return HasComponent(GameComponentsLookup.ViewCenter); } }

    /// <summary>
    /// Value and LevelDiameter are written together. A change to either one requires supplying both
    /// to ReplaceViewCenter.
    /// </summary>
    public void AddViewCenter(UnityEngine.Vector2 newValue, float newLevelDiameter) {
        var index = GameComponentsLookup.ViewCenter;
        var component = (ViewCenterComponent)CreateComponent(index, typeof(ViewCenterComponent));
        component.Value = newValue;
        component.LevelDiameter = newLevelDiameter;
        AddComponent(index, component);
    }

    /// <summary>
    /// No check is made on LevelDiameter, so zero or negative diameters are stored as given.
    /// </summary>
    public void ReplaceViewCenter(UnityEngine.Vector2 newValue, float newLevelDiameter) {
        var index = GameComponentsLookup.ViewCenter;
        var component = (ViewCenterComponent)CreateComponent(index, typeof(ViewCenterComponent));
        component.Value = newValue;
        component.LevelDiameter = newLevelDiameter;
        ReplaceComponent(index, component);
    }

    public void RemoveViewCenter() {
        RemoveComponent(GameComponentsLookup.ViewCenter);
    }

    public ViewComponent view { get { return (ViewComponent)GetComponent(GameComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(GameComponentsLookup.View); } }

    /// <summary>
    /// Stores the IView reference; the same view object stays reachable through the caller's
    /// reference as well.
    /// </summary>
    public void AddView(IView newValue) {
        var index = GameComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the view reference. The old ViewComponent goes back to the pool, but this method does
    /// nothing to the view object it held.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = GameComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(GameComponentsLookup.View);
    }

    public ViewPositionComponent viewPosition { get { return (ViewPositionComponent)GetComponent(GameComponentsLookup.ViewPosition); } }
    public bool hasViewPosition { get { return HasComponent(GameComponentsLookup.ViewPosition); } }

    /// <summary>
    /// Vector2 is copied into the component, so later changes to the caller's vector are not
    /// reflected.
    /// </summary>
    public void AddViewPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.ViewPosition;
        var component = (ViewPositionComponent)CreateComponent(index, typeof(ViewPositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call fires a replacement even when the position has not moved, because a fresh
    /// component is always created.
    /// </summary>
    public void ReplaceViewPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.ViewPosition;
        var component = (ViewPositionComponent)CreateComponent(index, typeof(ViewPositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveViewPosition() {
        RemoveComponent(GameComponentsLookup.ViewPosition);
    }

    /// <summary>
    /// Listener slot at index 66 for IViewPositionListener entries, separate from the ViewPosition
    /// data at 65.
    /// </summary>
    public ViewPositionListenerComponent viewPositionListener { get { return (ViewPositionListenerComponent)GetComponent(GameComponentsLookup.ViewPositionListener); } }
    public bool hasViewPositionListener { get { return HasComponent(GameComponentsLookup.ViewPositionListener); } }

    public void AddViewPositionListener(System.Collections.Generic.List<IViewPositionListener> newValue) {
        var index = GameComponentsLookup.ViewPositionListener;
        var component = (ViewPositionListenerComponent)CreateComponent(index, typeof(ViewPositionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceViewPositionListener(System.Collections.Generic.List<IViewPositionListener> newValue) {
        var index = GameComponentsLookup.ViewPositionListener;
        var component = (ViewPositionListenerComponent)CreateComponent(index, typeof(ViewPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveViewPositionListener() {
        RemoveComponent(GameComponentsLookup.ViewPositionListener);
    }

    /// <summary>
    /// Appends to the shared list or creates one for the first subscriber, then re-stores it so the
    /// entity reports the change.
    /// </summary>
    public void AddViewPositionListener(IViewPositionListener value) {
        var listeners = hasViewPositionListener
            ? viewPositionListener.value
            : new System.Collections.Generic.List<IViewPositionListener>();
        listeners.Add(value);
        ReplaceViewPositionListener(listeners);
    }

    /// <summary>
    /// The unconditional read of viewPositionListener means callers must unsubscribe while the slot
    /// still exists.
    /// </summary>
    public void RemoveViewPositionListener(IViewPositionListener value, bool removeComponentWhenEmpty = true) {
        var listeners = viewPositionListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveViewPositionListener();
        } else {
            ReplaceViewPositionListener(listeners);
        }
    }

    /// <summary>
    /// Flag at index 67, the highest slot number. It uses winComponent when the index 67 pool has
    /// nothing to reuse.
    /// </summary>
    public bool isWin {
        get { return HasComponent(GameComponentsLookup.Win); }
        set {
            if (value != isWin) {
                var index = GameComponentsLookup.Win;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : winComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

	/// <summary>
	/// Fallback instances for the flag setters, created once per type when the class is initialised
	/// and shared by every GameEntity. They can be shared because the flag properties only test
	/// whether a component is present.
	/// </summary>
	private static readonly AppCanvasComponent appCanvasComponent = new AppCanvasComponent();

	/// <summary>
	/// Once attached and later removed, this instance lands in the index 18 pool like any removed
	/// component, and can be popped from there for another entity.
	/// </summary>
	private static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

	private static readonly EmptyFieldComponent emptyFieldComponent = new EmptyFieldComponent();

	private static readonly FieldComponent fieldComponent = new FieldComponent();

	private static readonly FinishFieldComponent finishFieldComponent = new FinishFieldComponent();

	private static readonly GameCanvasComponent gameCanvasComponent = new GameCanvasComponent();

	private static readonly GameMenuComponent gameMenuComponent = new GameMenuComponent();

	private static readonly GameOverComponent gameOverComponent = new GameOverComponent();

	private static readonly InitializeShopTimerComponent initializeShopTimerComponent = new InitializeShopTimerComponent();

	private static readonly LoseComponent loseComponent = new LoseComponent();

	private static readonly MainMenuComponent mainMenuComponent = new MainMenuComponent();

	private static readonly ModalComponent modalComponent = new ModalComponent();

	private static readonly MoveableFieldComponent moveableFieldComponent = new MoveableFieldComponent();

	private static readonly PauseComponent pauseComponent = new PauseComponent();

	private static readonly PlayerComponent playerComponent = new PlayerComponent();

	private static readonly PooledComponent pooledComponent = new PooledComponent();

	private static readonly ShowFieldComponent showFieldComponent = new ShowFieldComponent();

	private static readonly StartFieldComponent startFieldComponent = new StartFieldComponent();

	private static readonly TopModalComponent topModalComponent = new TopModalComponent();

	/// <summary>
	/// Last of the twenty shared flag instances, one for each of the twenty bool properties above.
	/// </summary>
	private static readonly WinComponent winComponent = new WinComponent();
}
