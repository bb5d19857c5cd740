<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
	<xsl:output method="html" encoding="utf-8"/>
	<xsl:template match="/ephemerides">
		<html>
			<head>
				<title><xsl:value-of select="body"/> ephemerides</title>
			</head>
			<body>
				<h1><xsl:value-of select="body"/></h1>
				<p>Coordinates: <xsl:value-of select="coordinates"/><br/>Location: <xsl:value-of select="location"/></p>
				<table border="1">
					<tr>
						<xsl:for-each select="columns/column">
							<th><xsl:value-of select="."/></th>
						</xsl:for-each>
					</tr>
					<xsl:for-each select="data/row">
						<tr>
							<xsl:for-each select="field">
								<td><xsl:value-of select="."/></td>
							</xsl:for-each>
						</tr>
					</xsl:for-each>
				</table>
			</body>
		</html>
	</xsl:template>
</xsl:stylesheet>
