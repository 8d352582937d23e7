/*
 * A horizontal slider control that fills its area with a gradient and draws a translucent thumb
 * over it. Value is kept between Minimum and Maximum. Pixel positions and values are converted
 * both ways by linear mapping over the track width, which is the control width minus the thumb
 * width. Left clicks jump the value to the cursor, and left-button drags keep updating it. Any
 * assignment through Value raises ValueChanged only when the stored number actually changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace App
{
  public class ValueSlider : Control
  {

      private int _value = 0;
      private int _minimum = 0;
      private int _maximum = 100;
      private Color _startColor = Color.White;
      private Color _endColor = Color.Gray;
      /// <summary>
      /// The thumb width in pixels; both mapping methods subtract it, so the thumb never runs past
      /// the right edge.
      /// </summary>
      private int _sliderWidth = 10;
      private bool _isDragging = false;
      private Point _mouseDownLocation;

      public event EventHandler ValueChanged;

      public ValueSlider()
      {
        DoubleBuffered = true;
        SetStyle(ControlStyles.ResizeRedraw, true);
      }

      public int Value
      {
        get { return _value; }
        set
        {
          // Clamping happens before the comparison. With range 0–100 and a current value of 100,
          // setting 150 stores 100 and raises no event.
          if (value < _minimum) value = _minimum;
          if (value > _maximum) value = _maximum;
          if (_value != value)
          {
            _value = value;
            OnValueChanged(EventArgs.Empty);
            Invalidate();
          }
        }
      }

      public int Minimum
      {
        get { return _minimum; }
        set
        {
          if (_minimum != value)
          {
            _minimum = value;
            // This writes the field directly rather than going through Value, so narrowing the
            // range can move the value without raising ValueChanged.
            if (_value < _minimum) _value = _minimum;
            Invalidate();
          }
        }
      }

      public int Maximum
      {
        get { return _maximum; }
        set
        {
          if (_maximum != value)
          {
            _maximum = value;
            // Like Minimum, this clamps the field without raising ValueChanged.
            if (_value > _maximum) _value = _maximum;
            Invalidate();
          }
        }
      }

      public Color StartColor
      {
        get { return _startColor; }
        set
        {
          if (_startColor != value)
          {
            _startColor = value;
            Invalidate();
          }
        }
      }

      public Color EndColor
      {
        get { return _endColor; }
        set
        {
          if (_endColor != value)
          {
            _endColor = value;
            Invalidate();
          }
        }
      }

      protected virtual void OnValueChanged(EventArgs e)
      {
        ValueChanged?.Invoke(this, e);
      }

      protected override void OnPaint(PaintEventArgs e)
      {
        base.OnPaint(e);

        Graphics g = e.Graphics;
        Rectangle rect = new Rectangle(0, 0, Width, Height);

        // Gradient background
        using (LinearGradientBrush brush = new LinearGradientBrush(rect, StartColor, EndColor, LinearGradientMode.Horizontal))
        {
          g.FillRectangle(brush, rect);
        }

        // Calculate slider position
        int sliderPos = GetSliderPositionFromValue();
        Rectangle sliderRect = new Rectangle(sliderPos, 0, _sliderWidth, Height);

        // Draw slider - semi-transparent overlay with darker border
        using (SolidBrush sliderBrush = new SolidBrush(Color.FromArgb(150, System.Drawing.SystemColors.ControlDarkDark)))
        {
          g.FillRectangle(sliderBrush, sliderRect);
        }

        using (Pen borderPen = new Pen(System.Drawing.SystemColors.ControlDark, 1))
        {
          g.DrawRectangle(borderPen, sliderRect);
        }
      }
      private int GetSliderPositionFromValue()
      {
        // Equal bounds would divide by zero, so the thumb is placed at the left edge.
        if (_maximum == _minimum) return 0;
        float ratio = (float)(_value - _minimum) / (_maximum - _minimum);
        // With range 0–100, value 25, width 110 and thumb 10, the ratio is 0.25, giving a thumb
        // left edge of 25 px.
        return (int)(ratio * (Width - _sliderWidth));
      }
      private int GetValueFromPosition(int x)
      {
        // This is the inverse of GetSliderPositionFromValue, and the int cast truncates. With
        // width 110 and x 50, the ratio is 0.5, which yields 50 on a 0–100 range.
        float ratio = (float)x / (Width - _sliderWidth);
        int val = (int)(ratio * (_maximum - _minimum)) + _minimum;
        // The caller may pass x outside the track, so the result is clamped here.
        if (val < _minimum) val = _minimum;
        if (val > _maximum) val = _maximum;
        return val;
      }

      protected override void OnMouseDown(MouseEventArgs e)
      {
        base.OnMouseDown(e);
        if (e.Button == MouseButtons.Left)
        {
          _isDragging = true;
          _mouseDownLocation = e.Location;
          // Also jump value to clicked position
          Value = GetValueFromPosition(e.X - _sliderWidth / 2);
        }
      }

      protected override void OnMouseMove(MouseEventArgs e)
      {
        base.OnMouseMove(e);
        if (_isDragging && e.Button == MouseButtons.Left)
        {
          // Subtracting half the thumb width centres the thumb on the cursor, and the track clamp
          // keeps the mapping ratio within 0–1.
          int newX = e.X - _sliderWidth / 2;
          if (newX < 0) newX = 0;
          if (newX > Width - _sliderWidth) newX = Width - _sliderWidth;
          Value = GetValueFromPosition(newX);
        }
      }

      protected override void OnMouseUp(MouseEventArgs e)
      {
        base.OnMouseUp(e);
        // Releasing any button ends the drag.
        _isDragging = false;
      }

      protected override void OnResize(EventArgs e)
      {
        base.OnResize(e);
        Invalidate();
      }
  }
}
