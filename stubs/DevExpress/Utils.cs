// Stands in for DevExpress (not the real library): the few DevExpress.Utils types ObveZo uses,
// built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.Utils;

public enum DefaultBoolean { Default, True, False }

public enum WordWrap { Default, Wrap, NoWrap }

public enum HorzAlignment { Default, Near, Center, Far }

/// <summary>
/// Colours and text options of one element. Setting a value also switches on its Use option, and
/// every change is reported to the owner, which applies it.
/// </summary>
public class AppearanceObject
{
    private Color backColor;

    internal AppearanceObject(Action changed)
    {
        Changed = changed;
        Options = new AppearanceOptions(this);
        TextOptions = new TextOptions(this);
    }

    internal Action Changed { get; }

    public Color BackColor
    {
        get => backColor;
        set
        {
            backColor = value;
            Options.UseBackColor = true;
        }
    }

    public AppearanceOptions Options { get; }

    public TextOptions TextOptions { get; }

    /// <summary>The colour the owner shows: Empty (the ambient colour) unless UseBackColor is on.</summary>
    internal Color ShownBackColor => Options.UseBackColor ? BackColor : Color.Empty;
}

public class AppearanceOptions
{
    private readonly AppearanceObject owner;
    private bool useBackColor;
    private bool useTextOptions;

    internal AppearanceOptions(AppearanceObject owner)
    {
        this.owner = owner;
    }

    public bool UseBackColor
    {
        get => useBackColor;
        set
        {
            useBackColor = value;
            owner.Changed?.Invoke();
        }
    }

    public bool UseTextOptions
    {
        get => useTextOptions;
        set
        {
            useTextOptions = value;
            owner.Changed?.Invoke();
        }
    }
}

public class TextOptions
{
    private readonly AppearanceObject owner;
    private WordWrap wordWrap;
    private HorzAlignment hAlignment;

    internal TextOptions(AppearanceObject owner)
    {
        this.owner = owner;
    }

    public WordWrap WordWrap
    {
        get => wordWrap;
        set
        {
            wordWrap = value;
            owner.Options.UseTextOptions = true;
        }
    }

    public HorzAlignment HAlignment
    {
        get => hAlignment;
        set
        {
            hAlignment = value;
            owner.Options.UseTextOptions = true;
        }
    }
}

/// <summary>A list that tells its owner about each item added or removed.</summary>
public class OwnedCollection<T> : Collection<T>
{
    private readonly Action<T> added;
    private readonly Action<T> removed;

    internal OwnedCollection(Action<T> added, Action<T> removed)
    {
        this.added = added;
        this.removed = removed;
    }

    public void AddRange(T[] items)
    {
        foreach (var item in items)
        {
            Add(item);
        }
    }

    protected override void InsertItem(int index, T item)
    {
        base.InsertItem(index, item);
        added(item);
    }

    protected override void SetItem(int index, T item)
    {
        RemoveItem(index);
        InsertItem(index, item);
    }

    protected override void RemoveItem(int index)
    {
        var item = this[index];
        base.RemoveItem(index);
        removed(item);
    }

    protected override void ClearItems()
    {
        while (Count > 0)
        {
            RemoveItem(Count - 1);
        }
    }
}
