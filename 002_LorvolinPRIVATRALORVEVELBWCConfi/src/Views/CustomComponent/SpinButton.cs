/*
 * Joins a text box and up and down repeat buttons around an int Value bounded by Min and Max.
 * Button clicks step Value by one, and typed text is taken in on Enter or on loss of focus. A
 * change to Min or Max pulls Value back into range. Every change to Value goes through one
 * callback, which rewrites the text and turns the buttons on or off.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent
{
    /// <summary>
    /// 数値入力欄と増減ボタン
    /// Value は Min 以上 Max 以下に収める
    /// </summary>
    public sealed class SpinButton : UserControl
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(int), typeof(SpinButton), new PropertyMetadata(0, (d, e) => ((SpinButton)d).OnValueChanged()));
        public static readonly DependencyProperty MaxProperty =
            DependencyProperty.Register(nameof(Max), typeof(int), typeof(SpinButton), new PropertyMetadata(int.MaxValue, (d, e) => ((SpinButton)d).Clamp()));
        public static readonly DependencyProperty MinProperty =
            DependencyProperty.Register(nameof(Min), typeof(int), typeof(SpinButton), new PropertyMetadata(int.MinValue, (d, e) => ((SpinButton)d).Clamp()));

        private readonly TextBox _box = new TextBox { Text = "0" };
        private readonly RepeatButton _up = new RepeatButton { Content = new FontIcon { Glyph = "\uE70E" } };
        private readonly RepeatButton _down = new RepeatButton { Content = new FontIcon { Glyph = "\uE70D" } };

        public SpinButton()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(_box);
            panel.Children.Add(_up);
            panel.Children.Add(_down);
            Content = panel;

            // Checking against Max before adding also keeps Value + 1 from overflowing at the
            // default Max of int.MaxValue.
            _up.Click += (s, e) => { if (Value < Max) Value = Value + 1; };
            _down.Click += (s, e) => { if (Value > Min) Value = Value - 1; };
            _box.LostFocus += (s, e) => Commit();
            _box.KeyDown += (s, e) =>
            {
                if (e.Key == Windows.System.VirtualKey.Enter)
                {
                    Commit();
                }
            };
        }

        public int Value
        {
            get => (int)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public int Max
        {
            get => (int)GetValue(MaxProperty);
            set => SetValue(MaxProperty, value);
        }

        public int Min
        {
            get => (int)GetValue(MinProperty);
            set => SetValue(MinProperty, value);
        }

        // 入力欄の文字列を数値として取り込む（数値でなければ元の値に戻す）
        private void Commit()
        {
            if (int.TryParse(_box.Text, out int v))
            {
                Value = Math.Min(Math.Max(v, Min), Max);
            }
            // This line is needed even when Value does not change. With Max 10 and Value 10,
            // typing "50" sets Value to 10 again, so no change callback runs, and only this line
            // puts "10" back in the box.
            _box.Text = Value.ToString();
        }

        private void Clamp()
        {
            // If Min exceeds Max, Max wins: Min 5, Max 3 and Value 0 give Max(0, 5) = 5, then
            // Min(5, 3) = 3.
            var v = Math.Min(Math.Max(Value, Min), Max);
            // Value is assigned only on a real change, so an in-range Value is left untouched.
            if (v != Value)
            {
                Value = v;
            }
        }

        private void OnValueChanged()
        {
            _box.Text = Value.ToString();
            _up.IsEnabled = Value < Max;
            _down.IsEnabled = Value > Min;
        }
    }
}
