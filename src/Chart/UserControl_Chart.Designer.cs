namespace DT_171H.Chart
{
    partial class UserControl_Chart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedGraphControl_chart = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraphControl_chart
            // 
            this.zedGraphControl_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl_chart.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl_chart.Name = "zedGraphControl_chart";
            this.zedGraphControl_chart.ScrollGrace = 0D;
            this.zedGraphControl_chart.ScrollMaxX = 0D;
            this.zedGraphControl_chart.ScrollMaxY = 0D;
            this.zedGraphControl_chart.ScrollMaxY2 = 0D;
            this.zedGraphControl_chart.ScrollMinX = 0D;
            this.zedGraphControl_chart.ScrollMinY = 0D;
            this.zedGraphControl_chart.ScrollMinY2 = 0D;
            this.zedGraphControl_chart.Size = new System.Drawing.Size(623, 614);
            this.zedGraphControl_chart.TabIndex = 0;
            // 
            // UserControl_Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl_chart);
            this.Name = "UserControl_Chart";
            this.Size = new System.Drawing.Size(623, 614);
            this.ResumeLayout(false);

        }

        #endregion

        public ZedGraph.ZedGraphControl zedGraphControl_chart;
    }
}
