using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ObneLin.ClassGeral
{
    /// <summary>
    /// Rotinas gerais de desenho usadas pelos formulários.
    /// </summary>
    public static class ClassGeralOne
    {
        /// <summary>
        /// Arredonda os cantos do componente (Region) e desenha a borda na cor informada.
        /// O raio é limitado à metade do menor lado, então um raio grande deixa o componente redondo.
        /// </summary>
        public static void SetRadiusComponentesBotoes(Control controle, int raio, Color corBorda, PaintEventArgs e)
        {
            try
            {
                int diametro = Math.Max(1, Math.Min(raio * 2, Math.Min(controle.Width, controle.Height)));
                Rectangle area = new Rectangle(0, 0, controle.Width - 1, controle.Height - 1);

                using (GraphicsPath caminho = new GraphicsPath())
                {
                    caminho.AddArc(area.X, area.Y, diametro, diametro, 180, 90);
                    caminho.AddArc(area.Right - diametro, area.Y, diametro, diametro, 270, 90);
                    caminho.AddArc(area.Right - diametro, area.Bottom - diametro, diametro, diametro, 0, 90);
                    caminho.AddArc(area.X, area.Bottom - diametro, diametro, diametro, 90, 90);
                    caminho.CloseFigure();

                    controle.Region = new Region(caminho);

                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    using (Pen caneta = new Pen(corBorda, 1))
                    {
                        e.Graphics.DrawPath(caneta, caminho);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ClassGeralOne SetRadiusComponentesBotoes Erro: " + ex.Message + " Trace: " + ex.StackTrace);
            }
        }
    }
}
